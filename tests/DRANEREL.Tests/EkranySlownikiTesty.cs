/*
 * Tests that drive the dictionary screens from the main window's menus the way a user would: open
 * a list, create an entry in its editor, search, modify and delete. Rows are compared as strings
 * with columns joined by "|". Each test removes what it created, so searches in later tests start
 * from empty results. Tests in the "Program" collection run one after another, never in parallel.
 * Ui runs a delegate for the program's forms and data and returns its result, and Pozniej queues
 * an action so the test can keep going while that action waits on a dialog or close.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
using Xunit;
using static DRANEREL.Tests.Aplikacja;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Ekrany stawek VAT, jednostek miar, danych hufca i klientów, otwierane z menu okna głównego.
    /// </summary>
    [Collection("Program")]
    public class EkranySlownikiTesty
    {
        /// <summary>
        /// Prompt that frmVat shows when it is closed with unsaved edits; the last test answers it
        /// with Cancel, No and Yes.
        /// </summary>
        private const string PytanieOZapis = "Dane zostały zmienione. Czy wykonać operację \"Zapisz\"?";

        /// <summary>
        /// The rate is created, modified, refused deletion while a camp refers to it, and finally
        /// deleted from the list while its editor is open.
        /// </summary>
        [Fact]
        public void StawkaVatJestDodawanaZmienianaIUsuwanaAUzywanejBazaNieUsuwa()
        {
            Kliknij(Glowne, "tsmiStawkiVat");
            frmListaVat lista = Okno<frmListaVat>();
            Kliknij(lista, "tsbNowyVat");
            frmVat vat = Okno<frmVat>();
            Wpisz(vat, "tbNazwa", "Ekranowa");
            Wpisz(vat, "tbProcent", "7");
            Kliknij(vat, "tsbZapisz");
            // Contains rather than Equal, because the list is not filtered yet and may hold other
            // rates.
            Assert.Contains("Ekranowa|7,00", Wiersze(lista, "lvVat"));

            // An upper-case query matches "Ekranowa", so the filter ignores case; from here on the
            // list holds exactly this one row.
            Szukaj(lista, "EKRANOWA");
            Assert.Equal(new[] { "Ekranowa|7,00" }, Wiersze(lista, "lvVat"));
            Zaznacz(lista, "lvVat", 0, "Ekranowa");
            Kliknij(lista, "tsbModyfikuj");
            vat = Okno<frmVat>();
            // The percentage comes back with two decimals and a decimal comma: "7" is shown as
            // "7,00".
            Assert.Equal("7,00", Tekst(vat, "tbProcent"));
            Wpisz(vat, "tbProcent", "8");
            Kliknij(vat, "tsbZapisz");
            Assert.Equal(new[] { "Ekranowa|8,00" }, Wiersze(lista, "lvVat"));

            // A season and a camp are saved with the first row's rate (the item's Tag) so that
            // deleting the rate hits a record that refers to it.
            Oboz oboz = Ui(() =>
            {
                Sezon sezon = new Sezon { Nazwa = "Sezon VAT ekranowy" };
                sezon.SaveToDB();
                Oboz o = new Oboz { Sezon = sezon, StawkaVat = (Vat)Pole<DRANERELListView>(lista, "lvVat").Items[0].Tag, Symbol1 = "EKR", Symbol2 = "V", Symbol3 = "1",
                    Nazwa = "Obóz VAT", Miejscowosc = "Wieś", DataOd = new DateTime(2031, 7, 1), DataDo = new DateTime(2031, 7, 2) };
                o.SaveToDB();
                return o;
            });
            Zaznacz(lista, "lvVat", 0, "Ekranowa");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tę stawkę VAT?", Komunikat(DialogResult.Yes));
            // The refusal message names the referring data ("oboz"), and the rate stays in the
            // list.
            Assert.Equal("Nie można usunąć, bo są z tym powiązane inne dane (oboz).", Komunikat());
            // The camp goes first because it refers to both the season and the rate; after this
            // the rate has no references.
            Ui(() => { oboz.DeleteFromDB(); oboz.Sezon.DeleteFromDB(); });

            // The editor is left open on purpose: deleting from the list then closes it with a
            // notice, which CzekajNaZamkniecie waits for.
            Kliknij(lista, "tsbModyfikuj");
            vat = Okno<frmVat>();
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tę stawkę VAT?", Komunikat(DialogResult.Yes));
            Assert.Equal("Obiekt został usunięty. Okno zostanie zamknięte.", Komunikat());
            CzekajNaZamkniecie(vat);
            // Empty, because the "EKRANOWA" filter is still active and the only matching rate is
            // gone.
            Assert.Empty(Wiersze(lista, "lvVat"));
            ZamknijOkna();
        }

        [Fact]
        public void JednostkaMiaryJestDodawanaZmienianaIUsuwana()
        {
            Kliknij(Glowne, "tsmiJednostkiMiar");
            frmListaJednostekMiar lista = Okno<frmListaJednostekMiar>();
            Kliknij(lista, "tsbNowaJednostkaMiary");
            frmJednostkaMiary jednostka = Okno<frmJednostkaMiary>();
            Wpisz(jednostka, "tbSkrot", "ekr.");
            Wpisz(jednostka, "tbNazwa", "ekran");
            Kliknij(jednostka, "tsbZapisz");
            Assert.Contains("ekr.|ekran", Wiersze(lista, "lvJednostkiMiary"));

            // "Ekran" matches only the name column ("ekran"), not the shortcut "ekr.", and ignores
            // case.
            Szukaj(lista, "Ekran");
            Assert.Equal(new[] { "ekr.|ekran" }, Wiersze(lista, "lvJednostkiMiary"));
            Zaznacz(lista, "lvJednostkiMiary", 0, "ekr.");
            Kliknij(lista, "tsbModyfikuj");
            jednostka = Okno<frmJednostkaMiary>();
            Assert.Equal("ekran", Tekst(jednostka, "tbNazwa"));
            Wpisz(jednostka, "tbNazwa", "ekran płaski");
            Kliknij(jednostka, "tsbZapisz");
            Assert.Equal(new[] { "ekr.|ekran płaski" }, Wiersze(lista, "lvJednostkiMiary"));

            Zaznacz(lista, "lvJednostkiMiary", 0, "ekr.");
            Kliknij(lista, "tsbUsun");
            // Deleting here takes just the confirmation; no further message follows.
            Assert.Equal("Usunąć tę jednostkę miary?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(lista, "lvJednostkiMiary"));
            ZamknijOkna();
        }

        [Fact]
        public void DaneHufcaILogoWracajaPoPonownymOtwarciu()
        {
            // A 37×23 bitmap gives a size that is easy to recognise after the logo is reloaded
            // from the database.
            string plik = Path.Combine(Path.GetTempPath(), "logo_ekranowe.png");
            // Disposing the bitmap right after saving releases the file before the form reads it.
            using (Bitmap obraz = new Bitmap(37, 23))
                obraz.Save(plik, ImageFormat.Png);

            Kliknij(Glowne, "tsmiDaneHufca");
            frmHufiec hufiec = Okno<frmHufiec>();
            Wpisz(hufiec, "tbFakturaSprzedawcaNazwa", "Hufiec Ekranowy");
            Wpisz(hufiec, "tbFakturaNumeracjaKorekt", "KOR/[NR]/[RRRR]");
            Wpisz(hufiec, "tbInstruktorKwotaSkladkiMies", "15,50");
            // The button opens the ofdLogo file dialog, and WybierzPlik answers it with the
            // temporary file.
            Kliknij(hufiec, "btnFakturaLogoWczytajZPliku");
            WybierzPlik(hufiec, "ofdLogo", plik);
            Kliknij(hufiec, "tsbZapisz");
            // Saving closes the form; it is reopened to prove the values were saved and not just
            // kept on screen.
            CzekajNaZamkniecie(hufiec);

            Kliknij(Glowne, "tsmiDaneHufca");
            hufiec = Okno<frmHufiec>();
            Assert.Equal("Hufiec Ekranowy", Tekst(hufiec, "tbFakturaSprzedawcaNazwa"));
            Assert.Equal("KOR/[NR]/[RRRR]", Tekst(hufiec, "tbFakturaNumeracjaKorekt"));
            Assert.Equal("15,50", Tekst(hufiec, "tbInstruktorKwotaSkladkiMies"));
            // The loaded image must have the saved size.
            Assert.Equal(new Size(37, 23), Ui(() => Pole<PictureBox>(hufiec, "pbFakturaLogo").Image.Size));
            Kliknij(hufiec, "btnFakturaLogoWyczysc");
            Assert.Equal("Wyczyścić?", Komunikat(DialogResult.Yes));
            Kliknij(hufiec, "tsbZapisz");

            Kliknij(Glowne, "tsmiDaneHufca");
            hufiec = Okno<frmHufiec>();
            // After clearing and saving, the box still holds an image (Size is read), just not the
            // 37×23 one.
            Assert.NotEqual(new Size(37, 23), Ui(() => Pole<PictureBox>(hufiec, "pbFakturaLogo").Image.Size));
            ZamknijOkna();
            // The temporary file is deleted only after the windows that used it are closed.
            File.Delete(plik);
        }

        [Fact]
        public void KlientJestDodawanyZmienianyIUsuwanyZListyKlientow()
        {
            Kliknij(Glowne, "tsmiKlienci");
            frmListaKlientow lista = Okno<frmListaKlientow>();
            Kliknij(lista, "tsbNowyKlient");
            frmKlient klient = Okno<frmKlient>();
            // When opened from the menu list, the editor is an MDI child of the main window;
            // compare the modal case below.
            Assert.Same(Glowne, Ui(() => klient.MdiParent));
            // The entry fields belong to the ucKlient user control, so they are reached inside it
            // and set through Ui.
            UserControl dane = Pole<UserControl>(klient, "ucKlient");
            Ui(() =>
            {
                Pole<Control>(dane, "tbNazwisko").Text = "Ekranowska";
                Pole<Control>(dane, "tbImie").Text = "Ewa";
                Pole<Control>(dane, "tbTelefon1").Text = "600100200";
            });
            Kliknij(klient, "tsbZapisz");
            // The row starts with last name and first name, and the phone number is in a middle
            // column.
            Assert.Contains(Wiersze(lista, "lvKlienci"), w => w.StartsWith("Ekranowska|Ewa|") && w.Contains("|600100200|"));

            // A lower-case query finds "Ekranowska".
            Szukaj(lista, "ekranowska");
            Assert.Single(Wiersze(lista, "lvKlienci"));
            Zaznacz(lista, "lvKlienci", 0, "Ekranowska");
            Kliknij(lista, "tsbModyfikuj");
            klient = Okno<frmKlient>();
            dane = Pole<UserControl>(klient, "ucKlient");
            Assert.Equal("Ewa", Tekst(dane, "tbImie"));
            Ui(() => Pole<Control>(dane, "tbImie").Text = "Ewelina");
            Kliknij(klient, "tsbZapisz");
            Assert.StartsWith("Ekranowska|Ewelina|", Wiersze(lista, "lvKlienci").Single());

            Zaznacz(lista, "lvKlienci", 0, "Ekranowska");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego klienta?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(lista, "lvKlienci"));
            ZamknijOkna();
        }

        /// <summary>Lista do wyboru otwierana jak w frmKp/frmKw: ShowDialog, potem WybranyKlient.</summary>
        [Fact]
        public void KlientDodanyWLiscieDoWyboruJestWybierany()
        {
            // A nullable result serves as a done flag; it is set only after WybranyKlient has been
            // read.
            DialogResult? wynik = null;
            Klient wybrany = null;
            // Queued so that ShowDialog, which blocks until the dialog closes, does not hold up
            // the test's clicks.
            Pozniej(() =>
            {
                using (frmListaKlientow okno = new frmListaKlientow(true))
                {
                    DialogResult r = okno.ShowDialog();
                    wybrany = okno.WybranyKlient;
                    wynik = r;
                }
            });
            frmListaKlientow lista = Okno<frmListaKlientow>();
            Kliknij(lista, "tsbNowyKlient");
            frmKlient klient = Okno<frmKlient>();
            // Editors opened from a modal list are themselves modal, unlike the MDI child above.
            Assert.True(Ui(() => klient.Modal));
            Ui(() => Pole<Control>(Pole<UserControl>(klient, "ucKlient"), "tbNazwisko").Text = "Wybieralski");
            Kliknij(klient, "tsbZapisz");
            Zaznacz(lista, "lvKlienci", 0, "Wybieralski");
            // The select button closes the list, and ShowDialog then returns OK with the selected
            // client.
            Ui(() => Pole<SelectCloseToolStrip>(lista, "tsAkcje").SelectButton.PerformClick());
            // Czekaj repeats until the delegate returns non-null; the cast boxes the value, so
            // null means still open.
            Czekaj(() => wynik.HasValue ? (object)wynik : null);
            Assert.Equal(DialogResult.OK, wynik);
            Assert.Equal("Wybieralski", wybrany.Nazwisko);
            Ui(() => wybrany.DeleteFromDB());
        }

        /// <summary>
        /// Closing without a prompt, Cancel keeping the window, No discarding, a rejected
        /// percentage, then Yes saving.
        /// </summary>
        [Fact]
        public void ZamykanieZmienionegoOknaPytaOZapisAProcentMusiBycLiczba()
        {
            Kliknij(Glowne, "tsmiStawkiVat");
            frmListaVat lista = Okno<frmListaVat>();
            // Filtering on "pytajna" first leaves only rows made here, so the Empty check below
            // proves that No saved nothing.
            Szukaj(lista, "pytajna");

            Kliknij(lista, "tsbNowyVat");
            frmVat vat = Okno<frmVat>();
            // Text set with Wpisz on the percentage raises no prompt on close, while WpiszZFokusem
            // on the name does.
            Wpisz(vat, "tbProcent", "3");
            Pozniej(() => vat.Close());
            CzekajNaZamkniecie(vat);

            Kliknij(lista, "tsbNowyVat");
            vat = Okno<frmVat>();
            WpiszZFokusem(vat, "tbNazwa", "Pytajna");
            Pozniej(() => vat.Close());
            Assert.Equal(PytanieOZapis, Komunikat(DialogResult.Cancel));
            Assert.False(Zamkniete(vat));
            Pozniej(() => vat.Close());
            Assert.Equal(PytanieOZapis, Komunikat(DialogResult.No));
            CzekajNaZamkniecie(vat);
            Assert.Empty(Wiersze(lista, "lvVat"));

            Kliknij(lista, "tsbNowyVat");
            vat = Okno<frmVat>();
            WpiszZFokusem(vat, "tbNazwa", "Pytajna");
            Wpisz(vat, "tbProcent", "-");
            Pozniej(() => vat.Close());
            Assert.Equal(PytanieOZapis, Komunikat(DialogResult.Yes));
            // With Yes, an invalid percentage gives a validation message and the window stays
            // open.
            Assert.Equal("Procent: Nieprawidłowa wartość liczbowa.", Komunikat());
            Assert.False(Zamkniete(vat));
            Wpisz(vat, "tbProcent", "5");
            Pozniej(() => vat.Close());
            Assert.Equal(PytanieOZapis, Komunikat(DialogResult.Yes));
            CzekajNaZamkniecie(vat);
            Assert.Equal(new[] { "Pytajna|5,00" }, Wiersze(lista, "lvVat"));
            // The saved rate is taken from the row's Tag and deleted so that later runs find no
            // "Pytajna" rows.
            Ui(() => ((Vat)Pole<DRANERELListView>(lista, "lvVat").Items[0].Tag).DeleteFromDB());
            ZamknijOkna();
        }
    }
}
