using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using Xunit;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Program uruchomiony tak, jak robi to Program.Main (frmMain na własnym wątku interfejsu), z zalogowanym administratorem
    /// instancji testowej (tests/run zakłada ją skryptem src/Sql/setup.sh). Testy sterują oknami przez Invoke.
    /// </summary>
    public class Aplikacja : IDisposable
    {
        public static readonly string Baza = Environment.GetEnvironmentVariable("DRANEREL_TEST_BAZA") ?? "hufiec_testy";
        public static readonly string Identyfikator = Baza + "-identyfikator";
        public const string Administrator = "admin";

        private const int Limit = 20000;

        public Aplikacja()
        {
            new RegistryManager(Utils.RegistryPath).SetStringValue(Utils.RegistryKeySystemInstance, Identyfikator);
            Thread watek = new Thread(() => Application.Run(new frmMain()));
            watek.SetApartmentState(ApartmentState.STA);
            watek.IsBackground = true;
            watek.Start();
            Zaloguj(Administrator, Administrator);
        }

        public void Dispose()
        {
            Ui(() => Application.Exit());
        }

        public static frmMain Glowne
        {
            get { return Czekaj(() => frmMain.Instance != null && frmMain.Instance.IsHandleCreated ? frmMain.Instance : null); }
        }

        /// <summary>Wykonuje akcję w wątku interfejsu i czeka na jej koniec.</summary>
        public static T Ui<T>(Func<T> akcja)
        {
            return (T)Glowne.Invoke(akcja);
        }

        public static void Ui(Action akcja)
        {
            Glowne.Invoke(akcja);
        }

        /// <summary>Zleca akcję wątkowi interfejsu bez czekania (akcje otwierające okna modalne).</summary>
        public static void Pozniej(Action akcja)
        {
            Glowne.BeginInvoke(akcja);
        }

        public static T Czekaj<T>(Func<T> warunek) where T : class
        {
            DateTime koniec = DateTime.Now.AddMilliseconds(Limit);
            while (DateTime.Now < koniec)
            {
                T wynik = warunek();
                if (wynik != null)
                    return wynik;
                Thread.Sleep(50);
            }
            throw new TimeoutException("Nie doczekano się stanu programu.");
        }

        /// <summary>Czeka na widoczne okno danego typu.</summary>
        public static T Okno<T>() where T : Form
        {
            return Czekaj(() => Ui(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)));
        }

        /// <summary>
        /// Czeka na okno komunikatu (MessageBox), zwraca jego treść i odpowiada wskazanym przyciskiem; wraca, gdy okno
        /// komunikatu zniknęło, czyli kod, który je pokazał, dokończył działanie (albo pokazał następne okno).
        /// </summary>
        public static string Komunikat(DialogResult odpowiedz = DialogResult.OK)
        {
            Form okno = Czekaj(() => Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm")));
            string odczytana = Ui(() =>
            {
                string tresc = (string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
                okno.DialogResult = odpowiedz;
                return tresc;
            });
            return Czekaj(() => Ui(() => okno.Visible ? null : odczytana));
        }

        /// <summary>Kontrolka lub pole obiektu o podanej nazwie.</summary>
        public static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                FieldInfo pole = typ.GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (pole != null)
                    return (T)pole.GetValue(obiekt);
            }
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        public static void Wpisz(Form okno, string pole, string tekst)
        {
            Ui(() => Pole<Control>(okno, pole).Text = tekst);
        }

        /// <summary>Klika przycisk (Button, ToolStripItem) okna; okna modalne otwarte kliknięciem obsługuje test.</summary>
        public static void Kliknij(object okno, string przycisk)
        {
            object p = Pole<object>(okno, przycisk);
            Pozniej(() =>
            {
                if (p is ToolStripItem)
                    ((ToolStripItem)p).PerformClick();
                else
                    ((Button)p).PerformClick();
            });
            Ui(() => 0);
        }

        /// <summary>Wymusza ponowne logowanie (Controller.HandleInvalidSession) i loguje się.</summary>
        public static void ZalogujPonownie(string login, string haslo)
        {
            Pozniej(() => Controller.Instance.HandleInvalidSession());
            Assert.Contains("Sesja wygasła", Komunikat());
            Zaloguj(login, haslo);
        }

        public static void Zaloguj(string login, string haslo)
        {
            frmLogin logowanie = Okno<frmLogin>();
            Wpisz(logowanie, "tbLogin", login);
            Wpisz(logowanie, "tbPassword", haslo);
            Kliknij(logowanie, "btnOk");
            Czekaj(() => Ui(() => !logowanie.Visible && Controller.Instance.Uzytkownik != null && Controller.Instance.Uzytkownik.UzytId > 0
                && !Application.OpenForms.OfType<frmLogin>().Any(f => f.Visible) ? Controller.Instance.Uzytkownik : null));
        }

        public static void ZamknijOkna()
        {
            Ui(() =>
            {
                foreach (Form okno in Glowne.MdiChildren)
                    okno.Dispose();
            });
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramKolekcja : ICollectionFixture<Aplikacja>
    {
    }
}
