/*
 * Drives the instructor screens end to end through the one running program that the "Program"
 * collection shares: it clicks menu items and buttons, fills fields, answers message boxes and
 * then checks both the list views and the database as read through the controller's Adapter. Each
 * test seeds its own rows under a distinct surname and searches for that surname, so the shared
 * database can hold data from other tests without changing what the lists show. Every modal window
 * a click opens has to be confirmed and waited out (CzekajNaZamkniecie) before the window that
 * opened it holds its result. Each test ends with ZamknijOkna, so the next test starts from the
 * bare main window.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// Ekrany instruktorów i ich składek otwierane z menu "Instruktorzy" okna głównego.
    /// </summary>
    [Collection("Program")]
    public class EkranyInstruktorzyTesty
    {
        /// <summary>
        /// Read on every access rather than cached, so it always goes through whatever
        /// Controller.Instance is current at that moment.
        /// </summary>
        private static Adapter Adapter { get { return Controller.Instance.Adapter; } }

        /// <summary>Wypełnia pola okna modalnego danego typu (nazwa, tekst, ...) i klika jego przycisk OK.</summary>
        private static void WpiszIZatwierdz<T>(params string[] polaITeksty) where T : Form
        {
            // Waits for the modal window to become visible, because Kliknij only posts the click
            // that opens it.
            T okno = Okno<T>();
            // The arguments come in name/text pairs: ("tbStopien", "harcmistrz", "tbRozkaz", "L
            // 1/2010") fills two fields, at i = 0 and i = 2. An odd count makes polaITeksty[i + 1]
            // throw.
            for (int i = 0; i < polaITeksty.Length; i += 2)
                Wpisz(okno, polaITeksty[i], polaITeksty[i + 1]);
            Kliknij(okno, "tsbZapisz");
            // The parent window reads the saved sub-record only after this modal window has
            // closed.
            CzekajNaZamkniecie(okno);
        }

        private static frmListaInstruktorow ListaInstruktorow(string szukaj)
        {
            // The menu item is a field of the main window, so Kliknij finds it by name just as it
            // finds any other button.
            Kliknij(Glowne, "tsmiInstruktorzy");
            frmListaInstruktorow lista = Okno<frmListaInstruktorow>();
            // Narrowing the list to the test's own surname keeps rows from other tests out of the
            // row counts and the Single() checks.
            Szukaj(lista, szukaj);
            return lista;
        }

        [Fact]
        public void InstruktorZDanymiKlientaZdjeciemIWpisamiJestDodawanyZmienianyArchiwizowanyIUsuwany()
        {
            string plik = Path.Combine(Path.GetTempPath(), "zdjecie_kadrowej.png");
            // A 31×17 bitmap. The size is checked again after the instructor is reopened, which
            // shows the photo was stored and loaded back.
            using (Bitmap obraz = new Bitmap(31, 17))
                obraz.Save(plik, ImageFormat.Png);
            // The client is created straight in the database, so the instructor has to be built
            // from an existing client picked on the client list.
            Ui(() => new Klient { Nazwisko = "Kadrowa", Imie = "Ewa", Telefon1 = "600700800" }.SaveToDB());

            frmListaInstruktorow lista = ListaInstruktorow("kadrowa");
            Kliknij(lista, "tsbNowyInstruktor");
            frmInstruktor okno = Okno<frmInstruktor>();
            Kliknij(okno, "btnWybierzZListyKlientow");
            frmListaKlientow klienci = Okno<frmListaKlientow>();
            Szukaj(klienci, "kadrowa");
            Zaznacz(klienci, "lvKlienci", 0, "Kadrowa");
            // Choosing a client copies that client's data into the instructor's ucKlient control,
            // and the phone number check confirms the copy.
            Wybierz(klienci);
            Assert.Equal("600700800", Tekst(Pole<UserControl>(okno, "ucKlient"), "tbTelefon1"));
            Kliknij(okno, "tsbZdjecieWczytajZPliku");
            // Loading a photo opens a modal file dialog. WybierzPlik waits for the dialog and then
            // types the path into it.
            WybierzPlik(okno, "ofdZdjecie", plik);
            Wpisz(okno, "tbStopien", "hm.");
            Wpisz(okno, "tbZawod", "nauczycielka");
            Kliknij(okno, "btnStopienInstruktoraNowy");
            WpiszIZatwierdz<frmInstruktorStopien>("tbStopien", "harcmistrz", "tbRozkaz", "L 1/2010");
            Kliknij(okno, "btnFunkcjaInstruktoraNowa");
            WpiszIZatwierdz<frmInstruktorFunkcja>("tbFunkcja", "drużynowa", "tbMianowanieRozkaz", "L 2/2011");
            Kliknij(okno, "btnOdznaczenieInstruktoraNowe");
            WpiszIZatwierdz<frmInstruktorOdznaczenie>("tbOdznaczenie", "Krzyż za Zasługi", "tbRozkaz", "L 3/2015");
            Kliknij(okno, "btnUprawnienieInstruktoraNowe");
            frmInstruktorUprawnienie uprawnienie = Okno<frmInstruktorUprawnienie>();
            Wpisz(uprawnienie, "tbUprawnienie", "wychowawca");
            Wpisz(uprawnienie, "tbNumerZaswiadczenia", "12/2012");
            // The field has to get focus so that the form counts this edit as a user change. That
            // makes the later Enter a real test of saving without the prompt.
            WpiszZFokusem(uprawnienie, "tbWydanePrzez", "Kuratorium");
            // Enter w ostatnim polu zatwierdza, bez pytania o zapis zmian
            Pozniej(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Pole<Control>(uprawnienie, "tbWydanePrzez"), new object[] { new KeyEventArgs(Keys.Return) }));
            CzekajNaZamkniecie(uprawnienie);
            Kliknij(okno, "tsbZapisz");
            CzekajNaZamkniecie(okno);
            // Column 0 holds the row number, which is why the later lookups by surname use column
            // 1.
            Assert.StartsWith("1|Kadrowa|Ewa|hm.|", Wiersze(lista, "lvInstruktorzy").Single());

            // Checks the database directly rather than the screen. Single() fails unless exactly
            // one instructor matches.
            Instruktor instruktor = Ui(() => Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kadrowa"), false).Single());
            // Each kind of sub-record must hold exactly the one entry that the dialogs above
            // added.
            Assert.Equal(new[] { "harcmistrz", "drużynowa", "Krzyż za Zasługi", "wychowawca|12/2012|Kuratorium" }, Ui(() => new[] {
                Adapter.PobierzListeStopniInstruktora(instruktor).Single().Nazwa, Adapter.PobierzListeFunkcjiInstruktora(instruktor).Single().Nazwa,
                Adapter.PobierzListeOdznaczenInstruktora(instruktor).Single().Nazwa,
                string.Join("|", Adapter.PobierzListeUprawnienInstruktora(instruktor).Select(u => u.Nazwa + "|" + u.NumerZaswiadczenia + "|" + u.WydanePrzez)) }));

            Zaznacz(lista, "lvInstruktorzy", 1, "Kadrowa");
            Kliknij(lista, "tsbModyfikuj");
            okno = Okno<frmInstruktor>();
            Assert.Equal("nauczycielka", Tekst(okno, "tbZawod"));
            // The reopened form shows an image the same size as the saved file.
            Assert.Equal(new Size(31, 17), Ui(() => Pole<PictureBox>(okno, "pbZdjecie").Image.Size));
            Zaznacz(okno, "lvUprawnieniaInstruktora", 0, "wychowawca");
            Kliknij(okno, "btnUprawnienieInstruktoraModyfikuj");
            // Modifying a permission reopens its dialog with the stored certificate number, and
            // only the issuer is changed.
            Assert.Equal("12/2012", Tekst(Okno<frmInstruktorUprawnienie>(), "tbNumerZaswiadczenia"));
            WpiszIZatwierdz<frmInstruktorUprawnienie>("tbWydanePrzez", "Komenda Chorągwi");
            Zaznacz(okno, "lvOdznaczeniaInstruktora", 0, "Krzyż za Zasługi");
            Kliknij(okno, "btnOdznaczenieInstruktoraUsun");
            Assert.Equal("Usunąć to odznaczenie instruktora?", Komunikat(DialogResult.Yes));
            Wpisz(okno, "tbZawod", "dyrektorka");
            Kliknij(okno, "tsbZapisz");
            CzekajNaZamkniecie(okno);
            // UpdateFromDB reloads the object, so the value is the one that was saved and not the
            // one held in memory.
            Assert.Equal("dyrektorka", Ui(() => { instruktor.UpdateFromDB(); return instruktor.Zawod; }));
            Assert.Equal("Komenda Chorągwi", Ui(() => Adapter.PobierzListeUprawnienInstruktora(instruktor).Single().WydanePrzez));
            Assert.Empty(Ui(() => Adapter.PobierzListeOdznaczenInstruktora(instruktor)));

            // opłacony do dziś (dzień zapisu), więc od teraz nieopłacony; pozycje listy stanu opłat mieszczą wiersz tekstu (inaczej Mono ich nie rysuje)
            Assert.True(Ui(() => Pole<ComboBox>(lista, "cmbStanOplat").ItemHeight >= TextRenderer.MeasureText("nieopłacony", Pole<ComboBox>(lista, "cmbStanOplat").Font).Height));
            // With filter index 2 the instructor is not listed. With index 1 the row is listed and
            // marked as unpaid.
            Ui(() => Pole<ComboBox>(lista, "cmbStanOplat").SelectedIndex = 2);
            Kliknij(lista, "btnSzukaj");
            Assert.Empty(Wiersze(lista, "lvInstruktorzy"));
            Ui(() => Pole<ComboBox>(lista, "cmbStanOplat").SelectedIndex = 1);
            Kliknij(lista, "btnSzukaj");
            Assert.Contains("|nieopłacony|", Wiersze(lista, "lvInstruktorzy").Single());

            // The first pass archives the instructor, so the row leaves the active list and shows
            // up once the archive box is ticked. The second pass, now on the archive list, brings
            // the instructor back, and the row shows up again once the box is cleared.
            foreach (bool archiwum in new[] { true, false })
            {
                Zaznacz(lista, "lvInstruktorzy", 1, "Kadrowa");
                Kliknij(lista, "tsbArchiwizujDearchiwizuj");
                Assert.Empty(Wiersze(lista, "lvInstruktorzy"));
                Ui(() => Pole<CheckBox>(lista, "cbArchiwum").Checked = archiwum);
                Assert.Single(Wiersze(lista, "lvInstruktorzy"));
            }

            Zaznacz(lista, "lvInstruktorzy", 1, "Kadrowa");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego instruktora?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(lista, "lvInstruktorzy"));
            // Passing true to the query still finds nothing, so the instructor was deleted and not
            // just hidden.
            Assert.Empty(Ui(() => Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kadrowa"), true)));
            ZamknijOkna();
            File.Delete(plik);
        }

        /// <summary>
        /// With the monthly fee set to 20 and 3 months entered, the amount is 3 × 20 = "60,00", and
        /// the paid-until date moves from the end of January to the end of April.
        /// </summary>
        [Fact]
        public void SkladkaZKpWyplataZKwIHistoriaSkladekZmienianaIUsuwana()
        {
            Ui(() =>
            {
                // The fee per month is a unit setting. It is loaded, changed and saved, so every
                // amount below is worked out from 20.
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();
                hufiec.InstruktorKwotaSkladkiMies = 20;
                hufiec.SaveToDB();
                DaneInstruktorzyInwentaryzacjaTesty.NowyInstruktor("Składkowska", new DateTime(2024, 1, 31));
            });
            frmListaInstruktorow lista = ListaInstruktorow("składkowska");
            Zaznacz(lista, "lvInstruktorzy", 1, "Składkowska");
            Kliknij(lista, "tsbDodajWplate");
            frmWplataInstruktora wplata = Okno<frmWplataInstruktora>();
            Wpisz(wplata, "tbMiesiecy", "3");
            Assert.Equal("60,00", Tekst(wplata, "tbKwota"));
            Assert.Equal(new DateTime(2024, 4, 30), Ui(() => Pole<DateTimePicker>(wplata, "dtpOplaconeDoDnia").Value));
            // Saving a payment goes on to a cash-receipt form that is already filled with the fee
            // title and amount.
            Kliknij(wplata, "tsbZapisz");
            frmKp kp = Okno<frmKp>();
            Assert.Equal(new[] { "Składka instruktorska", "60,00" }, new[] { Tekst(kp, "tbTytulem"), Tekst(kp, "tbKwota") });
            string numerKp = Tekst(kp, "tbNumer");
            Kliknij(kp, "tsbZapisz");
            // Answering No skips printing, so no output reaches the print log.
            Assert.Equal("Wydrukować KP?", Komunikat(DialogResult.No));
            Assert.Contains("|nieopłacony|30-04-2024|", Wiersze(lista, "lvInstruktorzy").Single());

            Zaznacz(lista, "lvInstruktorzy", 1, "Składkowska");
            Kliknij(lista, "tsbWplaty");
            frmWplatyInstruktora wplaty = Okno<frmWplatyInstruktora>();
            string dzis = DateTime.Today.ToString("yyyy-MM-dd");
            // The payment list columns are date, amount, receipt number, transfer number and
            // payout number, as the refund row below also shows.
            Assert.Equal(new[] { dzis + "|60,00|" + numerKp + "||" }, Wiersze(wplaty, "lvWplaty"));
            Kliknij(wplaty, "btnDodajWyplate");
            frmWyplataInstruktora wyplata = Okno<frmWyplataInstruktora>();
            Assert.Equal("Kwota składki za 1 miesiąc: 20,00zł", Ui(() => Pole<ToolStripLabel>(wyplata, "tslSkladkaMiesieczna").Text));
            Assert.Equal(new DateTime(2024, 4, 30), Ui(() => Pole<DateTimePicker>(wyplata, "dtpOplaconeDoDnia").Value));
            Wpisz(wyplata, "tbKwota", "20");
            Wpisz(wyplata, "tbNumerPrzelewu", "PRZ-E8");
            // Moving the paid-until date back one month matches a refund of one monthly fee of 20.
            Ui(() => Pole<DateTimePicker>(wyplata, "dtpOplaconeDoDnia").Value = new DateTime(2024, 3, 31));
            Kliknij(wyplata, "tsbZapisz");
            Assert.Equal("Składki opłacone do: 31-03-2024", Ui(() => Pole<ToolStripLabel>(wplaty, "tslSkladkiDo").Text));
            // Here the payout voucher is issued afterwards, from the selected refund row.
            Zaznacz(wplaty, "lvWplaty", 1, "-20,00");
            Kliknij(wplaty, "btnKW");
            frmKw kw = Okno<frmKw>();
            Assert.Equal(new[] { "Zwrot składki", "20,00" }, new[] { Tekst(kw, "tbTytulem"), Tekst(kw, "tbKwota") });
            string numerKw = Tekst(kw, "tbNumer");
            Kliknij(kw, "tsbZapisz");
            Assert.Equal("Wydrukować KW?", Komunikat(DialogResult.No));
            Assert.Equal(new[] { dzis + "|60,00|" + numerKp + "||", dzis + "|-20,00||PRZ-E8|" + numerKw }, Wiersze(wplaty, "lvWplaty"));

            Zaznacz(wplaty, "lvWplaty", 1, "60,00");
            Kliknij(wplaty, "btnKP");
            // The payment row already has a receipt, so asking for another one is refused with a
            // message.
            Assert.Equal("Operacja ma już określone KP lub KW.", Komunikat());
            Kliknij(wplaty, "btnModyfikuj");
            wplata = Okno<frmWplataInstruktora>();
            // The modify form keeps the receipt already linked. Only the amount changes, to 80.
            Assert.Equal(numerKp, Tekst(wplata, "tbKp"));
            Wpisz(wplata, "tbKwota", "80");
            Kliknij(wplata, "tsbZapisz");
            Zaznacz(wplaty, "lvWplaty", 1, "-20,00");
            Kliknij(wplaty, "btnUsun");
            Assert.Equal("Usunąć tę wpłatę?", Komunikat(DialogResult.Yes));
            Assert.Equal(new[] { dzis + "|80,00|" + numerKp + "||" }, Wiersze(wplaty, "lvWplaty"));
            ZamknijOkna();
        }

        [Fact]
        public void KartotekaListaIStanOplatInstruktorowDrukowaneIPodgladane()
        {
            Ui(() => DaneInstruktorzyInwentaryzacjaTesty.NowyInstruktor("Drukowska", new DateTime(2024, 2, 29)));
            frmListaInstruktorow lista = ListaInstruktorow("drukowska");
            Zaznacz(lista, "lvInstruktorzy", 1, "Drukowska");
            // The first pass sends each print to lp. The second pass clicks the same menu items
            // with the "Podglad" suffix for a preview. Wydruk expects 1 copy for lp and 0 for a
            // preview.
            foreach (bool podglad in new[] { false, true })
            {
                string p = podglad ? "Podglad" : string.Empty;
                Wydruk(podglad, lista, "tsmiWydrukKartotekaInstruktora" + p, "kartoteka_instruktora", "Anna Drukowska, phm.");
                Wydruk(podglad, lista, "tsmiWydrukListaInstruktorow" + p, "lista_instruktorow", "Drukowska Anna");
                Wydruk(podglad, lista, "tsmiWydrukStanOplatInstruktorow" + p, "stan_oplat_instruktorow", "Drukowska Anna", "29-02-2024");
            }
            ZamknijOkna();
        }

        [Fact]
        public void ZerowaSkladkaIUsuniecieInstruktoraZeSkladkamiSaOdrzucane()
        {
            Ui(() => DaneInstruktorzyInwentaryzacjaTesty.NowyInstruktor("Odmowna", new DateTime(2024, 1, 31)));
            frmListaInstruktorow lista = ListaInstruktorow("odmowna");
            Zaznacz(lista, "lvInstruktorzy", 1, "Odmowna");
            Kliknij(lista, "tsbDodajWplate");
            frmWplataInstruktora wplata = Okno<frmWplataInstruktora>();
            // Zero months makes the amount zero, and saving is refused with a message while the
            // form stays open.
            Wpisz(wplata, "tbMiesiecy", "0");
            Kliknij(wplata, "tsbZapisz");
            Assert.Equal("Kwota musi być większa od zera.", Komunikat());
            // An amount typed in by hand, together with a transfer number, gets past the zero
            // check.
            Wpisz(wplata, "tbKwota", "5");
            Wpisz(wplata, "tbNumerPrzelewu", "PRZ-ODM");
            Kliknij(wplata, "tsbZapisz");
            CzekajNaZamkniecie(wplata);

            Zaznacz(lista, "lvInstruktorzy", 1, "Odmowna");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego instruktora?", Komunikat(DialogResult.Yes));
            // The confirmation comes first. Then a second message reports that the payment still
            // depends on the instructor, and the row stays on the list.
            Assert.Equal("Nie można usunąć, bo są z tym powiązane inne dane (wplata_instruktora).", Komunikat());
            Assert.Single(Wiersze(lista, "lvInstruktorzy"));
            ZamknijOkna();
        }
    }
}
