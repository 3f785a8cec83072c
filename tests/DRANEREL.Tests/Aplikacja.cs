using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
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

        /// <summary>
        /// Klika przycisk (Button, ToolStripItem) okna jak myszą: przycisk paska zgłasza najpierw ToolStrip.ItemClicked
        /// (samo PerformClick w Mono go nie zgłasza); okna modalne otwarte kliknięciem obsługuje test.
        /// </summary>
        public static void Kliknij(object okno, string przycisk)
        {
            object p = Pole<object>(okno, przycisk);
            Pozniej(() =>
            {
                if (p is ToolStripButton)
                    typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(((ToolStripItem)p).Owner, new object[] { new ToolStripItemClickedEventArgs((ToolStripItem)p) });
                if (p is ToolStripItem)
                    ((ToolStripItem)p).PerformClick();
                else
                    ((Button)p).PerformClick();
            });
            Ui(() => 0);
        }

        /// <summary>
        /// Zastąpione kontrolery zostają w pamięci do końca testów: finalizator ich FileEraser zapisuje ustawienia
        /// i zderzyłby się z zapisem ustawień przez nowy kontroler (w programie kontroler jest jeden).
        /// </summary>
        private static readonly List<Controller> zastapioneKontrolery = new List<Controller>();

        /// <summary>Kończy sesję (Controller.HandleInvalidSession), co otwiera logowanie na nowo.</summary>
        public static void WygasSesje()
        {
            Pozniej(() =>
            {
                zastapioneKontrolery.Add(Controller.Instance);
                Controller.Instance.HandleInvalidSession();
            });
        }

        /// <summary>Wymusza ponowne logowanie (Controller.HandleInvalidSession) i loguje się.</summary>
        public static void ZalogujPonownie(string login, string haslo)
        {
            WygasSesje();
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
                // zamknięte okno (FormClosed) wypisuje się z powiadomień samo, usunięte (Dispose) nie: wypisują się tu ono i jego kontrolki
                Pole<System.Collections.Generic.List<IObserver>>(Controller.Instance.Notifier, "observerList").RemoveAll(o => o is Control && ((Control)o).IsDisposed);
            });
        }

        #region Listy, pola, okna dialogowe

        /// <summary>Wiersze listy: teksty kolumn rozdzielone "|".</summary>
        public static string[] Wiersze(Form lista, string pole)
        {
            return Ui(() => Pole<ListView>(lista, pole).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }

        public static string[] Kolumna(Form okno, string lista, int kolumna)
        {
            return Ui(() => Pole<ListView>(okno, lista).Items.Cast<ListViewItem>().Select(i => i.SubItems[kolumna].Text).ToArray());
        }

        /// <summary>Zaznacza jedyny wiersz listy, w którego kolumnie jest podany tekst.</summary>
        public static void Zaznacz(Form okno, string lista, int kolumna, string tekst)
        {
            Ui(() =>
            {
                ListViewItem wiersz = Pole<ListView>(okno, lista).Items.Cast<ListViewItem>().Single(i => i.SubItems[kolumna].Text == tekst);
                foreach (ListViewItem i in wiersz.ListView.Items)
                    i.Selected = i == wiersz;
            });
        }

        public static void Ustaw(Form okno, string pole, int id)
        {
            Ui(() => Pole<DRANERELComboBox>(okno, pole).SelectedId = id);
        }

        public static void Szukaj(Form lista, string tekst)
        {
            Wpisz(lista, "tbSzukaj", tekst);
            Kliknij(lista, "btnSzukaj");
        }

        public static string Tekst(object okno, string pole)
        {
            return Ui(() => Pole<Control>(okno, pole).Text);
        }

        /// <summary>Wpisuje tekst w pole mające fokus, tak jak użytkownik (UserInputObserver liczy tylko takie zmiany).</summary>
        public static void WpiszZFokusem(Form okno, string pole, string tekst)
        {
            Ui(() =>
            {
                Control kontrolka = Pole<Control>(okno, pole);
                kontrolka.Focus();
                Assert.True(kontrolka.Focused);
                kontrolka.Text = tekst;
            });
        }

        /// <summary>Wybiera plik w pokazanym oknie dialogowym pliku Mono (pole okna o podanej nazwie).</summary>
        public static void WybierzPlik(Form okno, string dialog, string plik)
        {
            FileDialog d = Pole<FileDialog>(okno, dialog);
            Czekaj(() => Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "DialogForm")));
            Ui(() =>
            {
                Pole<ComboBox>(d, "fileNameComboBox").Text = plik;
                Pole<Button>(d, "openSaveButton").PerformClick();
            });
        }

        public static bool Zamkniete(Form okno)
        {
            return Ui(() => okno.IsDisposed || !okno.Visible);
        }

        public static void CzekajNaZamkniecie(Form okno)
        {
            Czekaj(() => Zamkniete(okno) ? okno : null);
        }

        /// <summary>Przycisk "Wybierz" listy otwartej do wyboru.</summary>
        public static void Wybierz(Form lista)
        {
            Pozniej(() => Pole<SelectCloseToolStrip>(lista, "tsAkcje").SelectButton.PerformClick());
            CzekajNaZamkniecie(lista);
        }

        #endregion

        #region Wydruki

        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public class Dokument
        {
            public string Plik;
            public int Kopie;
            public Dictionary<string, byte[]> Czesci;
            /// <summary>Akapity spoza tabel i wiersze tabel (komórki rozdzielone " | "): treść, potem stopki</summary>
            public List<string> Wiersze;
        }

        /// <summary>
        /// Pierwszy wiersz, który po akcji testu dopisał zastępnik (stubs/lp: lp.log, stubs/xdg-open: xdg-open.log).
        /// </summary>
        public static string Dopisane(string dziennik, Action akcja)
        {
            string log = Path.Combine(Environment.GetEnvironmentVariable("DRANEREL_LP"), dziennik);
            Func<string[]> linie = () => File.Exists(log) ? File.ReadAllLines(log) : new string[0];
            int bylo = linie().Length;
            akcja();
            return Czekaj(() => linie().Skip(bylo).FirstOrDefault());
        }

        /// <summary>
        /// Dokument, który trafił do lp albo do podglądu po akcji testu (kliknięcie w oknie, odpowiedź na komunikat).
        /// </summary>
        public static Dokument Wydrukowany(Action akcja, bool podglad = false)
        {
            string linia = Dopisane(podglad ? "xdg-open.log" : "lp.log", akcja);
            Dokument d = new Dokument { Kopie = podglad ? 0 : int.Parse(linia.Split(' ')[0]), Plik = podglad ? linia : linia.Substring(linia.IndexOf(' ') + 1) };
            using (ZipArchive zip = new ZipArchive(File.OpenRead(d.Plik)))
                d.Czesci = zip.Entries.ToDictionary(e => e.FullName, e => { MemoryStream ms = new MemoryStream(); using (Stream s = e.Open()) s.CopyTo(ms); return ms.ToArray(); });
            d.Wiersze = d.Czesci.Where(c => c.Key == "word/document.xml" || c.Key.StartsWith("word/footer")).OrderBy(c => c.Key != "word/document.xml")
                .SelectMany(c => XDocument.Load(new MemoryStream(c.Value)).Descendants().Where(e => e.Name == W + "tr" || e.Name == W + "p" && !e.Ancestors(W + "tr").Any()))
                .Select(Tekst).ToList();
            return d;
        }

        /// <summary>Dokument, który trafił do lp (jedna kopia) albo do podglądu po kliknięciu przycisku okna: szablon i teksty.</summary>
        public static void Wydruk(bool podglad, Form okno, string przycisk, string szablon, params string[] teksty)
        {
            Dokument d = Wydrukowany(() => Kliknij(okno, przycisk), podglad);
            Assert.Equal(podglad ? 0 : 1, d.Kopie);
            Assert.StartsWith("DRANEREL_" + szablon + "_", Path.GetFileName(d.Plik));
            string tekst = string.Join(" ", d.Wiersze);
            foreach (string t in teksty)
                Assert.Contains(t, tekst);
        }

        private static string Tekst(XElement e)
        {
            if (e.Name == W + "tr")
                return string.Join(" | ", e.Elements(W + "tc").Select(tc => string.Join(" ", tc.Elements(W + "p").Select(Tekst))));
            return string.Concat(e.Descendants().Select(x => x.Name == W + "t" ? x.Value : x.Name == W + "br" ? "\n" : string.Empty));
        }

        #endregion
    }

    [CollectionDefinition("Program")]
    public class ProgramKolekcja : ICollectionFixture<Aplikacja>
    {
    }
}
