/*
 * Shared static helpers for the application. They cover connection, registry and date or number
 * format constants, and parsing of user-typed numbers with their spaces removed. They also build
 * LIKE-style filter patterns, hand out negative temporary ids from a process-wide counter, find
 * open forms and clean path text. The other helpers cover day bounds, hashing and text casing. The
 * only mutable state is the id counter, the lazily created culture and the public NumberFormat
 * objects.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;

namespace DRANEREL.Infrastructure
{
    public class Utils
    {
        public const string ServerAddress = "selderix1.example,443";
        public const string MasterDatabaseName = "master_dranerel";
        public const string ApplicationKey = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Adres, pod którym dostępna jest ostatnia wersja DRANEREL.MSI.
        /// </summary>
        public const string ApplicationSetupUri = "http://www.selderix.example/DRANERELSetup.msi";

        /// <summary>
        /// Nazwa pliku, do którego będzie pobierana ostatnia wersja DRANEREL.MSI.
        /// </summary>
        public const string ApplicationSetupMsiName = "DRANERELSetup.msi";

        public const string RegistryPath = @"Software\ZENROLIN\DRANEREL";
        public const string RegistryKeySystemInstance = @"SystemInstance";
        public const string RegistryKeyUsername = @"Username";

        /// <summary>
        /// Storage formats put the year first and display formats put the day first. The Technical
        /// variant uses underscores, so its output contains no colons or spaces and can be used in
        /// file names.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd";
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public const string DateTimeFormatTechnical = "yyyy_MM_dd_HH_mm_ss";
        public const string DateFormatDisplay = "dd-MM-yyyy";
        public const string DateTimeFormatDisplay = "dd-MM-yyyy HH:mm:ss";
        public const string DateFormatNone = "---";
        public const string Numeric2Format = "N2";
        public const string Numeric0Format = "N0";

        public static DateTime MinDate { get { return DateTime.Parse("1900-01-01", internalCultureInfo); } }
        public static DateTime MaxDate { get { return DateTime.Parse("2079-06-06", internalCultureInfo); } }

        private static CultureInfo internalCultureInfo = null;

        /// <summary>
        /// The pl-PL culture is created on first read and then reused.
        /// </summary>
        public static CultureInfo InternalCultureInfo
        {
            get
            {
                if (internalCultureInfo == null)
                    internalCultureInfo = new CultureInfo("pl-PL");

                return internalCultureInfo;
            }
        }

        /// <summary>
        /// This equals FormatFilter(""), because two spaces become "%%".
        /// </summary>
        public const string EmptyFilter = "%%";

        /// <summary>
        /// The counter starts at -1 and only goes down, so temporary ids stay below every positive
        /// id for the life of the process.
        /// </summary>
        private static int temporaryId = -1;

        /// <summary>
        /// Comma decimal separator with groups of three split by spaces. With "N", 1234567.891
        /// formats as "1 234 567,8910". With NumberFormat2 and "P", 0.125 gives "12,50%", because
        /// pattern 1 puts the sign after the number with no space.
        /// </summary>
        public static NumberFormatInfo NumberFormat4 = new NumberFormatInfo()
        {
            NumberDecimalSeparator = ",",
            NumberDecimalDigits = 4,
            NumberGroupSeparator = " ",
            NumberGroupSizes = new int[] { 3 },
            PercentPositivePattern = 1,
            PercentNegativePattern = 1,
            PercentDecimalSeparator = ",",
            PercentDecimalDigits = 4,
            PercentGroupSeparator = " ",
            PercentGroupSizes = new int[] { 3 },
        };

        public static NumberFormatInfo NumberFormat2 = new NumberFormatInfo()
        {
            NumberDecimalSeparator = ",",
            NumberDecimalDigits = 2,
            NumberGroupSeparator = " ",
            NumberGroupSizes = new int[] { 3 },
            PercentPositivePattern = 1,
            PercentNegativePattern = 1,
            PercentDecimalSeparator = ",",
            PercentDecimalDigits = 2,
            PercentGroupSeparator = " ",
            PercentGroupSizes = new int[] { 3 },
        };

        public static NumberFormatInfo NumberFormat0 = new NumberFormatInfo()
        {
            NumberDecimalSeparator = ",",
            NumberDecimalDigits = 0,
            NumberGroupSeparator = " ",
            NumberGroupSizes = new int[] { 3 },
            PercentPositivePattern = 1,
            PercentNegativePattern = 1,
            PercentDecimalSeparator = ",",
            PercentDecimalDigits = 0,
            PercentGroupSeparator = " ",
            PercentGroupSizes = new int[] { 3 },
        };

        public const string N = "N";
        public const string P = "P";

        public const string Sum = "#Suma";

        /// <summary>
        /// Returns the current value and then decrements it: the first call gives -1, the next -2.
        /// </summary>
        public static int GetTemporaryId()
        {
            return temporaryId--;
        }

        /// <summary>
        /// Pads with spaces, then turns every space into %. For example, "ab cd" gives "%ab%cd%",
        /// and repeated inner spaces give consecutive % signs.
        /// </summary>
        public static string FormatFilter(string filtr)
        {
            return (" " + filtr.Trim() + " ").Replace(" ", "%");
        }

        /// <summary>
        /// Keeps digits, dots, commas and a minus only at index 0, so "-12.5 kg" becomes "-12,5"
        /// and "x-5" becomes "5". Conversion uses the current culture. Any failure, including an
        /// empty result, returns 0.
        /// </summary>
        public static double ExtractNumberFromString(string str)
        {
            string str1 = "";
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (Char.IsDigit(c) || c == '.' || c == ',' || (c == '-' && i == 0))
                    str1 += c;
            }
            try
            {
                return Convert.ToDouble(str1.Replace(".", ","));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes no-break and ordinary spaces, the group separators the formats above produce, so
        /// "1 234" gives 1234. Conversion uses the current culture. Any failure, including a null
        /// s, is rethrown with errorElement prefixed to the message, and any "::" is reduced to
        /// ":".
        /// </summary>
        public static int TryConvertToInt32(string s, string errorElement)
        {
            try
            {
                string s1 = s.Replace("\u00A0", String.Empty).Replace(" ", String.Empty);
                return Convert.ToInt32(s1);
            }
            catch (Exception ex)
            {
                throw new Exception((errorElement + " Nieprawidłowa wartość liczbowa.").Replace("::", ":"), ex);
            }
        }

        /// <summary>
        /// Same cleanup and error wrapping as the Int32 version, for 64-bit values.
        /// </summary>
        public static long TryConvertToInt64(string s, string errorElement)
        {
            try
            {
                string s1 = s.Replace("\u00A0", String.Empty).Replace(" ", String.Empty);
                return Convert.ToInt64(s1);
            }
            catch (Exception ex)
            {
                throw new Exception((errorElement + " Nieprawidłowa wartość liczbowa.").Replace("::", ":"), ex);
            }
        }

        /// <summary>
        /// Same pattern. The decimal separator accepted is the current culture's, so "12,50" parses
        /// only where the comma is the decimal mark.
        /// </summary>
        public static decimal TryConvertToDecimal(string s, string errorElement)
        {
            try
            {
                string s1 = s.Replace("\u00A0", String.Empty).Replace(" ", String.Empty);
                return Convert.ToDecimal(s1);
            }
            catch (Exception ex)
            {
                throw new Exception((errorElement + " Nieprawidłowa wartość liczbowa.").Replace("::", ":"), ex);
            }
        }

        public static double TryConvertToDouble(string s, string errorElement)
        {
            try
            {
                string s1 = s.Replace("\u00A0", String.Empty).Replace(" ", String.Empty);
                return Convert.ToDouble(s1);
            }
            catch (Exception ex)
            {
                throw new Exception((errorElement + " Nieprawidłowa wartość liczbowa.").Replace("::", ":"), ex);
            }
        }

        public static string BooleanToYesNo(bool value)
        {
            if (value == true)
                return "Tak";
            else
                return "Nie";
        }

        /// <summary>
        /// Compares the current process's main module name with IDE executables. The match is
        /// case-sensitive, so both spellings are listed.
        /// </summary>
        public static bool IsDesignMode()
        {
            return Process.GetCurrentProcess().MainModule.ModuleName == "devenv.exe" ||
                Process.GetCurrentProcess().MainModule.ModuleName == "VCSExpress.exe" ||
                Process.GetCurrentProcess().MainModule.ModuleName == "vcsexpress.exe";
        }

        /// <summary>
        /// Returns a value in [from, to), and an exact 0 is replaced by 0.001. The generator is
        /// reseeded from the current millisecond on every call.
        /// </summary>
        public static double Fuzz(double from, double to)
        {
            Random rnd = new Random(DateTime.Now.Millisecond);
            double result = from + rnd.NextDouble() * (to - from);
            if (result == 0)
                result = 0.001;
            return result;
        }

        /// <summary>
        /// Only the exact runtime type matches, so a subclass of type is not found. Returns null
        /// when no form matches.
        /// </summary>
        public static Form FindOpenForm(Type type)
        {
            Form result = null;

            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == type)
                {
                    result = form;
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// Path separators are not invalid path characters, so subfolder structure survives. The
        /// filename variant below also replaces separators.
        /// </summary>
        public static string ReplaceInvalidDirectoryChars(string dirName)
        {
            foreach (char invalidChar in Path.GetInvalidPathChars())
            {
                dirName = dirName.Replace(invalidChar, '_');
            }

            return dirName;
        }

        public static string ReplaceInvalidFilenameChars(string filename)
        {
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(invalidChar, '_');
            }

            return filename;
        }

        public static DateTime DayStart(DateTime value)
        {
            return value.Date;
        }

        /// <summary>
        /// Gives 23:59:59 of the same day. A time later in that final second, such as 23:59:59.5,
        /// is still greater than the result.
        /// </summary>
        public static DateTime DayEnd(DateTime value)
        {
            DateTime date = DayStart(value);
            return date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Returns upper-case hex bytes joined by dashes, 47 characters. The bytes come from the
        /// system default code page, so the same text can hash differently on differently
        /// configured machines.
        /// </summary>
        public static string MD5Encode(string s)
        {
            MD5CryptoServiceProvider md5Prov = new MD5CryptoServiceProvider();
            Byte[] bytes = System.Text.Encoding.Default.GetBytes(s);
            Byte[] hash = md5Prov.ComputeHash(bytes);
            return BitConverter.ToString(hash);
        }

        /// <summary>
        /// Upper-cases the first character and any character after a plain space, so "abc def"
        /// becomes "Abc Def". Characters after a tab are left as they are.
        /// </summary>
        public static string UpperFirstLetters(string s)
        {
            string result = string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                if (i == 0)
                    result += s[i].ToString().ToUpper();
                else if (s[i - 1].ToString() == " ")
                    result += s[i].ToString().ToUpper();
                else
                    result += s[i].ToString();
            }
            return result;
        }
    }
}
