/*
 * Downloads two installers into the executable's folder, runs each with /passive and waits for it
 * to exit, then sets an option in the current user's registry. DownloadFile starts an asynchronous
 * download but blocks its caller by pumping the message loop until the completion event arrives. A
 * shared static progress form shows the percentage meanwhile.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace DRANEREL.Installation
{
    public class WordViewerInstallation
    {
        public static frmProgress frmProgress;

        /// <summary>
        /// For each of the five version keys that exists under the current user hive, sets
        /// NoShowCnvMsg to DWORD 1 in its Options subkey. Registry.SetValue creates Options if it
        /// is missing.
        /// </summary>
        public static void WordViewerNoShowCnvMsgPatch()
        {
            if (Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\10.0\Word") != null)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\10.0\Word\Options", "NoShowCnvMsg", 1, RegistryValueKind.DWord);
            }
            if (Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\11.0\Word") != null)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\11.0\Word\Options", "NoShowCnvMsg", 1, RegistryValueKind.DWord);
            }
            if (Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\12.0\Word") != null)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\12.0\Word\Options", "NoShowCnvMsg", 1, RegistryValueKind.DWord);
            }
            if (Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\13.0\Word") != null)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\13.0\Word\Options", "NoShowCnvMsg", 1, RegistryValueKind.DWord);
            }
            if (Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\14.0\Word") != null)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Office\14.0\Word\Options", "NoShowCnvMsg", 1, RegistryValueKind.DWord);
            }
        }

        public static void DownloadFile(string address, string file)
        {
            WebClient client = new WebClient();

            if (frmProgress == null)
            {
                frmProgress = new frmProgress();
                frmProgress.Show();
            }
            frmProgress.Text = "Pobieranie " + address;

            // Set by the completion handler. Until then, DoEvents below keeps the window
            // responsive while the caller waits. A cancellation becomes an
            // OperationCanceledException, so both kinds of failure take the same path.
            bool completed = false;
            Exception error = null;
            client.DownloadFileCompleted += (s, e) =>
            {
                if (e.Error != null)
                    error = e.Error;
                else if (e.Cancelled)
                    error = new OperationCanceledException();
                completed = true;
            };
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
            client.DownloadFileAsync(new Uri(address), file);

            while (!completed)
                Application.DoEvents();

            // Cleanup runs before the error check, so the form is closed and the field reset after
            // a failure too. The error is rethrown inside a WebException as its inner exception.
            client.Dispose();
            frmProgress.Close();
            frmProgress = null;

            if (error != null)
                throw new WebException(error.Message, error);
        }

        static void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            frmProgress.pbProgress.Value = e.ProgressPercentage;
            frmProgress.Invalidate();
        }

        public static void InstallWordViewer()
        {
            // Each download finishes before its installer starts, and a failed download throws and
            // stops the rest, so the registry step runs only after both installers exit.
            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
            DownloadFile("http://www.vendor.example/components/wordview_pl-pl.exe", path + "wordview_pl-pl.exe");
            Process.Start(path + "wordview_pl-pl.exe", "/passive").WaitForExit();
            DownloadFile("http://www.vendor.example/components/FileFormatConverters.exe", path + "FileFormatConverters.exe");
            Process.Start(path + "FileFormatConverters.exe", "/passive").WaitForExit();

            WordViewerNoShowCnvMsgPatch();
        }

    }
}
