/*
 * Drives the camp, season, participant, payment, cash-receipt (KP), payout-voucher (KW) and
 * invoice screens through the shared running program. Each test creates its data under its own
 * tag, opens the screens from the main window's menu, and steers them with clicks, typed text and
 * answers to message boxes. The tests check list rows (cells joined by "|"), status labels, and
 * output that reaches the print or desktop-open logs. Modal windows opened by a click are
 * confirmed and waited out before their parent is checked. ZamknijOkna at the end of each test
 * leaves only the main window for the next one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
using Xunit;
using static DRANEREL.Tests.Aplikacja;
using static DRANEREL.Tests.WydrukiTesty;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Ekrany obozów, uczestników, wpłat, KP/KW i faktur, otwierane z menu okna głównego (Obozy, Kasa).
    /// </summary>
    [Collection("Program")]
    public class EkranyObozyKasaTesty
    {
        /// <summary>
        /// Looked up on every access, so it always follows the current Controller.Instance.
        /// </summary>
        private static Adapter Adapter { get { return Controller.Instance.Adapter; } }

        /// <summary>Zaznacza (tylko) wiersze listy zawierające któryś z fragmentów.</summary>
        private static void ZaznaczWiersz(Form lista, string pole, params string[] fragmenty)
        {
            // Selects every row with at least one cell containing at least one fragment, so
            // several rows can end up selected (both payments in the invoice test). With no
            // fragments, nothing is selected. The match is by substring and case-sensitive.
            Ui(() =>
            {
                ListView lv = Pole<ListView>(lista, pole);
                // Clearing first drops any selection left from an earlier step or from the list's
                // own reload.
                lv.SelectedItems.Clear();
                foreach (ListViewItem i in lv.Items)
                    i.Selected = fragmenty.Any(f => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains(f)));
            });
        }

        /// <summary>
        /// Zatwierdza okno modalne (Zapisz/OK) i czeka, aż się zamknie: dopiero wtedy okno, które je otworzyło, ma jego wynik.
        /// </summary>
        private static void Zatwierdz(Form okno)
        {
            // Kliknij only posts the click. The wait makes sure the dialog's values have reached
            // the window that opened it.
            Kliknij(okno, "tsbZapisz");
            CzekajNaZamkniecie(okno);
        }

        /// <summary>Kwota tak, jak ją pokazują listy (N2: odstęp niełamliwy między tysiącami).</summary>
        private static string N(double kwota)
        {
            // Formats with the current culture, so N(1000) matches how the list itself shows 1000,
            // thousands separator included.
            return kwota.ToString("N2");
        }

        private static void WpiszKlienta(Form okno, string nazwisko)
        {
            // The surname box sits inside the form's nested ucKlient control, so the lookup goes
            // through two field levels.
            Ui(() => Pole<Control>(Pole<ucKlient>(okno, "ucKlient"), "tbNazwisko").Text = nazwisko);
        }

        [Fact]
        public void SezonJestDodawanyZmienianyIUsuwanyZListySezonowKtoraOtwieraJegoObozy()
        {
            // The season list opens from the main window's menu item, found by name like any other
            // button.
            Kliknij(Glowne, "tsmiSezony");
            frmListaSezonow lista = Okno<frmListaSezonow>();
            Kliknij(lista, "tsbNowySezon");
            frmSezon sezon = Okno<frmSezon>();
            Wpisz(sezon, "tbNazwa", "Sezon ESZ");
            Kliknij(sezon, "tsbZapisz");
            Szukaj(lista, "esz");
            // The columns are name, the "Nie" flag and notes, which are still empty at this point.
            Assert.Equal(new[] { "Sezon ESZ|Nie|" }, Wiersze(lista, "lvSezony"));
            Zaznacz(lista, "lvSezony", 0, "Sezon ESZ");
            Kliknij(lista, "tsbModyfikuj");
            sezon = Okno<frmSezon>();
            Wpisz(sezon, "tbNotatki", "zimowy");
            Kliknij(sezon, "tsbZapisz");
            Assert.Equal(new[] { "Sezon ESZ|Nie|zimowy" }, Wiersze(lista, "lvSezony"));

            Zaznacz(lista, "lvSezony", 0, "Sezon ESZ");
            // Opening the season's camps preselects that season in the combo box, and a new season
            // has no camps.
            Kliknij(lista, "tsbObozy");
            frmListaObozow obozy = Okno<frmListaObozow>();
            Assert.Equal("Sezon ESZ", Tekst(obozy, "cmbSezon"));
            Assert.Empty(Wiersze(obozy, "lvObozy"));
            // The season is deleted from its own list while its camp list is still open.
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć ten sezon?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(lista, "lvSezony"));
            ZamknijOkna();
        }

        [Fact]
        public void ObozJestWyszukiwanyDodawanyZPodpowiedziamiZmienianyIUsuwany()
        {
            // A camp seeded in the database supplies the season id and VAT rate that the new camp
            // will reuse.
            Oboz wzor = Ui(() => DaneTesty.NowyOboz("EOA", true));
            Kliknij(Glowne, "tsmiObozy");
            frmListaObozow lista = Okno<frmListaObozow>();
            Ustaw(lista, "cmbSezon", wzor.SezoId);
            Szukaj(lista, "wieś eoa");
            Assert.Equal(new[] { "EOA-A-1|Obóz EOA|Sezon EOA|01-07-2031|14-07-2031|Wieś EOA|" + N(1000) + "|zw EOA" }, Wiersze(lista, "lvObozy"));

            Kliknij(lista, "tsbNowyOboz");
            frmOboz oboz = Okno<frmOboz>();
            // The name and town combo boxes offer values from existing camps, so the seeded camp's
            // name and town appear as suggestions.
            Assert.Contains("Obóz EOA", Ui(() => Pole<ComboBox>(oboz, "cmbNazwa").Items.Cast<object>().Select(p => p.ToString()).ToList()));
            Assert.Contains("Wieś EOA", Ui(() => Pole<ComboBox>(oboz, "cmbMiejscowosc").Items.Cast<object>().Select(p => p.ToString()).ToList()));
            Wpisz(oboz, "tbSymbol1", "EOB");
            Wpisz(oboz, "cmbNazwa", "Obóz EOB");
            Wpisz(oboz, "cmbMiejscowosc", "Wieś EOA");
            Wpisz(oboz, "tbCenaDomyslna", "900");
            Ustaw(oboz, "cmbStawkaVat", wzor.VatId);
            Kliknij(oboz, "tsbZapisz");
            Assert.Contains(Wiersze(lista, "lvObozy"), w => w.Contains("|Obóz EOB|Sezon EOA|") && w.EndsWith("|Wieś EOA|900,00|zw EOA"));

            // Selected by name, because the new camp's full symbol is not known to the test.
            ZaznaczWiersz(lista, "lvObozy", "Obóz EOB");
            Kliknij(lista, "tsbModyfikuj");
            oboz = Okno<frmOboz>();
            Wpisz(oboz, "cmbNazwa", "Obóz EOC");
            Kliknij(oboz, "tsbZapisz");
            Assert.Contains(Wiersze(lista, "lvObozy"), w => w.Contains("|Obóz EOC|"));

            ZaznaczWiersz(lista, "lvObozy", "Obóz EOC");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć ten obóz?", Komunikat(DialogResult.Yes));
            // Only the seeded camp is left after the new one is deleted.
            Assert.Equal(new[] { "EOA-A-1" }, Wiersze(lista, "lvObozy").Select(w => w.Split('|')[0]));
            ZamknijOkna();
        }

        [Fact]
        public void UczestnikZObozemWybranymZListyIPlatnikamiJestDodawanyWyszukiwanyZmienianyIUsuwany()
        {
            Oboz oboz = Ui(() => DaneTesty.NowyOboz("EUA", true));
            // Reads the participant's payers from the database on each call, so later checks see
            // what was really saved.
            Func<string[]> platnicyNowickiego = () => Ui(() => Adapter.PobierzListePlatnikow(
                Adapter.PobierzListeUczestnikow(oboz, Utils.FormatFilter("nowicki"), "", "", "").Single()).Select(p => p.Klient.Nazwa).ToArray());
            Ui(() => DaneTesty.NowyOboz("EUB", true));   // przy jednym obozie lista obozów okna uczestnika sama go wybiera
            // A second participant, with a price of 500 that is fully paid, gives the
            // payment-state filter and the delete refusal something to act on.
            Ui(() =>
            {
                Uczestnik u = DaneTesty.NowyUczestnik(oboz, "Opłacony EU", 500);
                Platnik p = DaneTesty.NowyPlatnik(u, "Opłacony EU", PlatnikTyp.Uczestnik, 500);
                new Wplata { Uczestnik = u.GetCopy(), Platnik = p.GetCopy(), Data = DateTime.Today, Kwota = 500 }.SaveToDB();
            });
            Kliknij(Glowne, "tsmiUczestnicy");
            frmListaUczestnikow lista = Okno<frmListaUczestnikow>();

            // lista na "(wszystkie)": nowy uczestnik bez obozu
            Kliknij(lista, "tsbNowyUczestnik");
            frmUczestnik uczestnik = Okno<frmUczestnik>();
            WpiszKlienta(uczestnik, "Nowicki EU");
            Wpisz(uczestnik, "tbCenaObozu", "1000");
            Kliknij(uczestnik, "tsbZapisz");
            // The participant list is on "all camps", so the form has no camp and saving is
            // refused.
            Assert.Equal("Należy wybrać obóz.", Komunikat());

            Kliknij(uczestnik, "btnWybierzOboz");
            frmListaObozow obozy = Okno<frmListaObozow>();
            Szukaj(obozy, "EUA");
            ZaznaczWiersz(obozy, "lvObozy", "Obóz EUA");
            Wybierz(obozy);
            // Choosing from the camp list puts the camp's id into the combo box.
            Assert.Equal(oboz.ObozId, Ui(() => Pole<DRANERELComboBox>(uczestnik, "cmbOboz").SelectedId));

            // pierwszy płatnik: rodzic z nazwiskiem uczestnika i całą ceną; kwoty płatników muszą dać cenę
            Kliknij(uczestnik, "btnPlatnikNowy");
            frmPlatnik platnik = Okno<frmPlatnik>();
            Assert.Equal("Nowicki EU", Ui(() => Pole<Control>(Pole<ucKlient>(platnik, "ucKlient"), "tbNazwisko").Text));
            // The new payer's default amount is the whole price of 1000.
            Assert.Equal("1 000,00", Tekst(platnik, "tbKwota"));
            // nieudany zapis zostawia okno, a zamknięcie go pyta o zapis zmian
            WpiszZFokusem(platnik, "tbKwota", "sześćset");
            // Saving text that is not a number fails with a message. Its wording is not checked,
            // and the message is just dismissed.
            Kliknij(platnik, "tsbZapisz");
            Komunikat();
            // Close is posted, not invoked, because it opens a modal "save changes?" box.
            // Answering Cancel keeps the window open for the valid amount.
            Pozniej(() => platnik.Close());
            Assert.StartsWith("Dane zostały zmienione.", Komunikat(DialogResult.Cancel));
            Wpisz(platnik, "tbKwota", "600");
            Zatwierdz(platnik);
            // 600 does not equal the price of 1000, so the error label shows.
            Assert.Equal("Cena obozu nie zgadza się z sumą zobowiązań płatników.", Tekst(uczestnik, "lblBladSumyWplat"));
            Kliknij(uczestnik, "btnPlatnikNowy");
            platnik = Okno<frmPlatnik>();
            // The second payer's default is what is left: 1000 − 600 = 400.
            Assert.Equal("400,00", Tekst(platnik, "tbKwota"));
            WpiszKlienta(platnik, "Firma EU");
            Zatwierdz(platnik);
            // 600 + 400 = 1000 clears the label.
            Assert.Equal(string.Empty, Tekst(uczestnik, "lblBladSumyWplat"));
            Kliknij(uczestnik, "tsbZapisz");
            Assert.Contains(Wiersze(lista, "lvUczestnicy"), w => w.Contains("|Nowicki EU||" + N(1000) + "|" + N(1000) + "|"));
            // The payer names end with a space, so the expected values keep it.
            Assert.Equal(new[] { "Nowicki EU ", "Firma EU " }, platnicyNowickiego());

            Ustaw(lista, "cmbObozy", oboz.ObozId);
            Szukaj(lista, "");
            // Filtering by camp shows only the two participants of the seeded camp.
            Assert.Equal(2, Wiersze(lista, "lvUczestnicy").Length);
            // The combo box index is the numeric value of the UczestnikStanOplat enum, so this
            // filter shows only the fully paid participant.
            Ui(() => Pole<ComboBox>(lista, "cmbStanOplat").SelectedIndex = (int)UczestnikStanOplat.Oplacony);
            Szukaj(lista, "");
            Assert.Equal(new[] { "Opłacony EU" }, Wiersze(lista, "lvUczestnicy").Select(w => w.Split('|')[1]));
            Ui(() => Pole<ComboBox>(lista, "cmbStanOplat").SelectedIndex = 0);
            // Id 0 lifts the camp filter, and the symbol field narrows the list instead.
            Ustaw(lista, "cmbObozy", 0);
            Wpisz(lista, "tbSymbol1", "EUA");
            Szukaj(lista, "nowicki");
            Assert.Single(Wiersze(lista, "lvUczestnicy"));

            ZaznaczWiersz(lista, "lvUczestnicy", "Nowicki EU");
            Kliknij(lista, "tsbModyfikuj");
            uczestnik = Okno<frmUczestnik>();
            Assert.Equal(2, Wiersze(uczestnik, "lvPlatnicy").Length);
            // klient wybrany z listy w oknie płatnika, które potem anulowano, nie zmienia płatnika
            ZaznaczWiersz(uczestnik, "lvPlatnicy", "Firma EU");
            Kliknij(uczestnik, "btnPlatnikModyfikuj");
            platnik = Okno<frmPlatnik>();
            Kliknij(platnik, "btnWybierzZListyKlientow");
            frmListaKlientow klienci = Okno<frmListaKlientow>();
            Szukaj(klienci, "opłacony eu");
            ZaznaczWiersz(klienci, "lvKlienci", "Opłacony EU");
            Wybierz(klienci);
            Kliknij(platnik, "tsbAnuluj");
            CzekajNaZamkniecie(platnik);
            // Only the first name is changed. The payers checked below must stay as they were.
            Ui(() => Pole<Control>(Pole<ucKlient>(uczestnik, "ucKlient"), "tbImie").Text = "Adam");
            Kliknij(uczestnik, "tsbZapisz");
            Assert.Contains(Wiersze(lista, "lvUczestnicy"), w => w.Contains("|Nowicki EU|Adam|"));
            Assert.Equal(new[] { "Nowicki EU ", "Firma EU " }, platnicyNowickiego());

            // usunąć można tylko uczestnika bez wpłat
            Szukaj(lista, "");
            ZaznaczWiersz(lista, "lvUczestnicy", "Opłacony EU");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego uczestnika?", Komunikat(DialogResult.Yes));
            // The paid participant still has a payment of 500 booked, so the delete is refused
            // after the confirmation.
            Assert.Equal("Nie mozna usunąć uczestnika, ponieważ ma on niezbilansowane saldo.", Komunikat());
            ZaznaczWiersz(lista, "lvUczestnicy", "Nowicki EU");
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tego uczestnika?", Komunikat(DialogResult.Yes));
            Assert.DoesNotContain(Wiersze(lista, "lvUczestnicy"), w => w.Contains("Nowicki EU"));
            ZamknijOkna();
        }

        [Fact]
        public void WplataZKpIZwrotZKwSaRozliczanePowiazywaneZmienianeIUsuwane()
        {
            // Declared outside the lambda so that the seeded participant and payer can be used
            // after the UI-thread call returns.
            Uczestnik u = null;
            Platnik rodzic = null;
            Ui(() =>
            {
                u = DaneTesty.NowyUczestnik(DaneTesty.NowyOboz("EWA", true), "Wpłacki EW", 1000);
                rodzic = DaneTesty.NowyPlatnik(u, "Wpłacka EW", PlatnikTyp.Rodzic, 1000);
                // A receipt and an invoice that already exist, to be linked to the payment later
                // through the pick lists.
                new Kp { Numer = "KP/EW/1", Data = DateTime.Today, KlientNazwa = "Wpłacka EW" }.SaveToDB();
                new Faktura { Numer = "F/EW/1", DataWystawienia = DateTime.Today, NabywcaNazwa = "Wpłacka EW" }.SaveToDB();
            });
            Kliknij(Glowne, "tsmiUczestnicy");
            frmListaUczestnikow lista = Okno<frmListaUczestnikow>();
            Szukaj(lista, "wpłacki ew");
            ZaznaczWiersz(lista, "lvUczestnicy", "Wpłacki EW");

            // wpłata, a po niej KP
            Kliknij(lista, "tsbDodajWplate");
            frmWplata wplata = Okno<frmWplata>();
            Ustaw(wplata, "cmbPlatnik", rodzic.PlatId);
            Wpisz(wplata, "tbKwota", "300");
            // Saving the payment goes straight on to a cash-receipt form holding its amount and a
            // title built from the camp and the participant.
            Kliknij(wplata, "tsbZapisz");
            frmKp kp = Okno<frmKp>();
            Assert.Equal("300,00", Tekst(kp, "tbKwota"));
            Assert.StartsWith("Obóz EWA (01-07-2031 - 14-07-2031), Wieś EWA, Wpłacki EW", Tekst(kp, "tbTytulem"));
            string numerKp = Tekst(kp, "tbNumer");
            Kliknij(kp, "tsbZapisz");
            Assert.Equal("Wydrukować KP?", Komunikat(DialogResult.No));

            Kliknij(lista, "tsbWplaty");
            frmWplaty wplaty = Okno<frmWplaty>();
            // Joins the overall balance label with the per-payer label, so one string covers both.
            Func<string> saldo = () => Ui(() => Pole<ToolStripItem>(wplaty, "tslPozostaloDoZaplaty").Text + "; " + Pole<ToolStripItem>(wplaty, "tslPlatnicyPozostaloDoZaplaty").Text);
            Assert.Equal(new[] { DateTime.Today.ToString("yyyy-MM-dd") + "|300,00|Wpłacka EW |" + numerKp + "|||" }, Wiersze(wplaty, "lvWplaty"));
            // 1000 − 300 = 700 is left to pay, both overall and for this payer.
            Assert.Equal("Pozostało do zapłaty: 700,00; Wpłacka EW : 700zł", saldo());
            ZaznaczWiersz(wplaty, "lvWplaty", "300,00");
            Kliknij(wplaty, "btnKP");
            Assert.Equal("Operacja ma już określone KP lub KW.", Komunikat());

            // zwrot bez KW, KW wystawione potem z listy wpłat
            Kliknij(wplaty, "btnDodajWyplate");
            frmWyplata wyplata = Okno<frmWyplata>();
            Ustaw(wyplata, "cmbPlatnik", rodzic.PlatId);
            Wpisz(wyplata, "tbKwota", "50");
            // With the voucher box cleared, the refund is saved without a voucher, and the balance
            // goes up to 700 + 50 = 750.
            Ui(() => Pole<CheckBox>(wyplata, "cbWystawKW").Checked = false);
            Kliknij(wyplata, "tsbZapisz");
            Assert.Equal("Pozostało do zapłaty: 750,00; Wpłacka EW : 750zł", saldo());
            ZaznaczWiersz(wplaty, "lvWplaty", "-50,00");
            Kliknij(wplaty, "btnKW");
            frmKw kw = Okno<frmKw>();
            Assert.Equal("50,00", Tekst(kw, "tbKwota"));
            string numerKw = Tekst(kw, "tbNumer");
            Kliknij(kw, "tsbZapisz");
            Assert.Equal("Wydrukować KW?", Komunikat(DialogResult.No));
            // The voucher number shows up in the refund row's last column.
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd") + "|-50,00|Wpłacka EW ||||" + numerKw, Wiersze(wplaty, "lvWplaty"));

            // zmiana wpłaty: inna kwota, powiązanie z istniejącym KP i fakturą
            ZaznaczWiersz(wplaty, "lvWplaty", "300,00");
            Kliknij(wplaty, "btnModyfikuj");
            wplata = Okno<frmWplata>();
            Assert.Equal(numerKp, Tekst(wplata, "tbKp"));
            Kliknij(wplata, "btnKpZmien");
            frmListaKp listaKp = Okno<frmListaKp>();
            Szukaj(listaKp, "KP/EW/1");
            ZaznaczWiersz(listaKp, "lvKp", "KP/EW/1");
            // Picking from the receipt list replaces the receipt linked to the payment.
            Wybierz(listaKp);
            Kliknij(wplata, "btnFakturaZmien");
            frmListaFaktur listaFaktur = Okno<frmListaFaktur>();
            Szukaj(listaFaktur, "F/EW/1");
            ZaznaczWiersz(listaFaktur, "lvFaktury", "F/EW/1");
            Wybierz(listaFaktur);
            Wpisz(wplata, "tbKwota", "350");
            Kliknij(wplata, "tsbZapisz");
            // The row now shows 350 together with the chosen receipt and invoice numbers.
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd") + "|350,00|Wpłacka EW |KP/EW/1||F/EW/1|", Wiersze(wplaty, "lvWplaty"));
            // 1000 − 350 + 50 = 700.
            Assert.Equal("Pozostało do zapłaty: 700,00; Wpłacka EW : 700zł", saldo());

            ZaznaczWiersz(wplaty, "lvWplaty", "-50,00");
            Kliknij(wplaty, "btnUsun");
            Assert.Equal("Usunąć tę wpłatę?", Komunikat(DialogResult.Yes));
            Assert.Single(Wiersze(wplaty, "lvWplaty"));
            // Without the refund, 1000 − 350 = 650 is left.
            Assert.Equal("Pozostało do zapłaty: 650,00; Wpłacka EW : 650zł", saldo());
            ZamknijOkna();
        }

        [Fact]
        public void KpIKwSaDodawaneZKolejnymNumeremWyszukiwaneZmienianeDrukowaneIUsuwane()
        {
            Ui(() => new Klient { Nazwisko = "Kasowicz EK", Imie = "Jan" }.SaveToDB());
            // The next receipt number is read before the form opens. The new form must offer
            // exactly that number.
            string numer = Ui(() => Adapter.Numeracja("kp", DateTime.Today));
            Kliknij(Glowne, "tsmiKp");
            frmListaKp lista = Okno<frmListaKp>();
            Kliknij(lista, "tsbNoweKp");
            frmKp kp = Okno<frmKp>();
            Assert.Equal(numer, Tekst(kp, "tbNumer"));
            Kliknij(kp, "btnWybierzKlienta");
            frmListaKlientow klienci = Okno<frmListaKlientow>();
            Szukaj(klienci, "kasowicz ek");
            Zaznacz(klienci, "lvKlienci", 0, "Kasowicz EK");
            Wybierz(klienci);
            Wpisz(kp, "tbTytulem", "Składka EK");
            Wpisz(kp, "tbKwota", "123,45");
            Kliknij(kp, "tsbZapisz");
            // Printing happens after the Yes answer, so the answer is the action whose print is
            // captured.
            Dokument d = Wydrukowany(() => Assert.Equal("Wydrukować KP?", Komunikat(DialogResult.Yes)));
            Assert.Contains("KP – dowód wpłaty nr " + numer, d.Wiersze);
            Assert.Contains(Wiersz("Składka EK", 123, 45), d.Wiersze);

            Szukaj(lista, "składka ek");
            Assert.Equal(new[] { numer + "|Kasowicz EK Jan||" + DateTime.Today.ToString("yyyy-MM-dd") + "|Składka EK|123,45" }, Wiersze(lista, "lvKp"));
            // A lower bound of tomorrow on the issue date hides today's receipt. Setting it back
            // to today brings the receipt back for the steps that follow.
            Ui(() => Pole<DateTimePicker>(lista, "dtpDataWystOd").Value = DateTime.Today.AddDays(1));
            Szukaj(lista, "składka ek");
            Assert.Empty(Wiersze(lista, "lvKp"));
            Ui(() => Pole<DateTimePicker>(lista, "dtpDataWystOd").Value = DateTime.Today);
            Szukaj(lista, "składka ek");

            Zaznacz(lista, "lvKp", 0, numer);
            Kliknij(lista, "tsbModyfikuj");
            kp = Okno<frmKp>();
            Wpisz(kp, "tbKwota", "200");
            Kliknij(kp, "tsbZapisz");
            Assert.Equal("Wydrukować KP?", Komunikat(DialogResult.No));
            Assert.EndsWith("|200,00", Wiersze(lista, "lvKp").Single());
            Zaznacz(lista, "lvKp", 0, numer);
            // Passing true waits on the desktop-open log and not on the print log.
            d = Wydrukowany(() => Kliknij(lista, "tsbPodgladWydruku"), true);
            Assert.Contains(Wiersz("Składka EK", 200, 0), d.Wiersze);
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć to KP?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(lista, "lvKp"));

            // Vouchers are numbered apart from receipts, with their own counter.
            numer = Ui(() => Adapter.Numeracja("kw", DateTime.Today));
            Kliknij(Glowne, "tsmiKw");
            frmListaKw listaKw = Okno<frmListaKw>();
            Kliknij(listaKw, "tsbNoweKw");
            frmKw kw = Okno<frmKw>();
            Assert.Equal(numer, Tekst(kw, "tbNumer"));
            Wpisz(kw, "tbTytulem", "Zakup EK");
            Wpisz(kw, "tbKwota", "40");
            Kliknij(kw, "tsbZapisz");
            Assert.Equal("Wydrukować KW?", Komunikat(DialogResult.No));
            Szukaj(listaKw, "zakup ek");
            Zaznacz(listaKw, "lvKw", 0, numer);
            d = Wydrukowany(() => Kliknij(listaKw, "tsbDrukuj"));
            Assert.Contains(Wiersz("Zakup EK", 40, 0), d.Wiersze);
            Kliknij(listaKw, "tsbUsun");
            Assert.Equal("Usunąć to KW?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(listaKw, "lvKw"));
            ZamknijOkna();
        }

        [Fact]
        public void FakturaZPozycjamiJestDodawanaZmienianaKorygowanaDrukowanaIUsuwana()
        {
            Vat vat = null;
            JednostkaMiary szt = null;
            Ui(() =>
            {
                vat = new Vat { Nazwa = "23% EF", Procent = 0.23 };
                vat.SaveToDB();
                szt = new JednostkaMiary { Skrot = "szt. EF" };
                szt.SaveToDB();
                new Klient { Nazwisko = "Nabywcowski EF", Imie = "Jan", Nip = "111-22-33" }.SaveToDB();
            });
            string numer = Ui(() => Adapter.Numeracja("faktura", DateTime.Today));
            Kliknij(Glowne, "tsmiFaktury");
            frmListaFaktur lista = Okno<frmListaFaktur>();
            Kliknij(lista, "tsbNowaFaktura");
            frmFaktura faktura = Okno<frmFaktura>();
            Assert.Equal(numer, Tekst(faktura, "tbNumer"));
            Kliknij(faktura, "btnWybierzNabywce");
            frmListaKlientow klienci = Okno<frmListaKlientow>();
            Szukaj(klienci, "nabywcowski ef");
            Zaznacz(klienci, "lvKlienci", 0, "Nabywcowski EF");
            Wybierz(klienci);
            Assert.Equal("111-22-33", Tekst(faktura, "tbNabywcaNip"));

            // pozycja odrzucona (bez ilości) zostaje w oknie pozycji
            Kliknij(faktura, "btnLiniaNowa");
            frmFakturaLinia linia = Okno<frmFakturaLinia>();
            Ustaw(linia, "cmbJednostkaMiary", szt.JemiId);
            Ustaw(linia, "cmbStawkaVat", vat.VatId);
            Wpisz(linia, "tbNazwa", "Obóz EF");
            Kliknij(linia, "tsbZapisz");
            // Without a quantity the line is refused, and the line window stays open.
            Assert.Equal("Ilość: Nieprawidłowa wartość liczbowa.", Komunikat());
            Wpisz(linia, "tbIlosc", "2");
            Wpisz(linia, "tbCenaJednostkowa", "123");
            Zatwierdz(linia);
            // The unit price of 123 includes 23% VAT: net per unit 123 / 1.23 = 100, net for 2
            // units 200, VAT 46, gross 246.
            Assert.Equal(new[] { "1|Obóz EF||2,00|szt. EF|123,00|200,00|23% EF|46,00|246,00" }, Wiersze(faktura, "lvLinie"));
            Assert.Equal(new[] { "23% EF|200,00|46,00|246,00" }, Wiersze(faktura, "lvPodsumowanieVat"));
            Kliknij(faktura, "tsbZapisz");
            Dokument d = Wydrukowany(() => Assert.Equal("Wydrukować fakturę?", Komunikat(DialogResult.Yes)));
            // An invoice is sent to lp as 2 copies.
            Assert.Equal(2, d.Kopie);
            Assert.Contains(Wiersz(1, "Obóz EF", "", 2.0, "szt. EF", 123.0, 200.0, "23% EF", 46.0, 246.0), d.Wiersze);
            Assert.Contains("Słownie: dwieście czterdzieści sześć złotych 00/100", d.Wiersze);

            Szukaj(lista, "nabywcowski ef");
            // The three date columns all hold today's date in day-month-year form.
            Assert.Equal(new[] { numer + "|Nabywcowski EF Jan||" + string.Join("|", Enumerable.Repeat(DateTime.Today.ToString("dd-MM-yyyy"), 3)) + "|200,00|46,00|246,00" },
                Wiersze(lista, "lvFaktury"));
            // With an upper bound of yesterday, today's invoice is hidden.
            Ui(() => Pole<DateTimePicker>(lista, "dtpDataWystDo").Value = DateTime.Today.AddDays(-1));
            Szukaj(lista, "nabywcowski ef");
            Assert.Empty(Wiersze(lista, "lvFaktury"));
            Ui(() => Pole<DateTimePicker>(lista, "dtpDataWystDo").Value = DateTime.Today);
            Szukaj(lista, "nabywcowski ef");

            Zaznacz(lista, "lvFaktury", 0, numer);
            Kliknij(lista, "tsbModyfikuj");
            faktura = Okno<frmFaktura>();
            ZaznaczWiersz(faktura, "lvLinie", "Obóz EF");
            Kliknij(faktura, "btnLiniaModyfikuj");
            linia = Okno<frmFakturaLinia>();
            Wpisz(linia, "tbIlosc", "1");
            // With a quantity of 1, the totals drop to net 100, VAT 23 and gross 123.
            Zatwierdz(linia);
            Kliknij(faktura, "tsbZapisz");
            Assert.Equal("Wydrukować fakturę?", Komunikat(DialogResult.No));
            Assert.EndsWith("|100,00|23,00|123,00", Wiersze(lista, "lvFaktury").Single());

            // korekta zaczyna od pozycji korygowanej faktury
            string numerKorekty = Ui(() => Adapter.Numeracja("korekta", DateTime.Today));
            Zaznacz(lista, "lvFaktury", 0, numer);
            Kliknij(lista, "tsbWystawKorekte");
            faktura = Okno<frmFaktura>();
            Assert.Equal("Nowa korekta faktury " + numer, Ui(() => faktura.Text));
            Assert.Equal(numerKorekty, Tekst(faktura, "tbNumer"));
            // The correction form starts as a copy of the corrected invoice's line.
            Assert.Equal(new[] { "1|Obóz EF||1,00|szt. EF|123,00|100,00|23% EF|23,00|123,00" }, Wiersze(faktura, "lvLinie"));
            ZaznaczWiersz(faktura, "lvLinie", "Obóz EF");
            Kliknij(faktura, "btnLiniaModyfikuj");
            linia = Okno<frmFakturaLinia>();
            // A gross price of 61.50 gives net 50 and VAT 11.50. The printout shows the line
            // before and after the change, and 123 − 61.50 = 61.50 to refund.
            Wpisz(linia, "tbCenaJednostkowa", "61,50");
            Zatwierdz(linia);
            Kliknij(faktura, "tsbZapisz");
            d = Wydrukowany(() => Assert.Equal("Wydrukować fakturę?", Komunikat(DialogResult.Yes)));
            Assert.Contains(Wiersz(1, "Obóz EF", "", 1.0, "szt. EF", 123.0, 100.0, "23% EF", 23.0, 123.0), d.Wiersze);
            Assert.Contains(Wiersz(1, "Obóz EF", "", 1.0, "szt. EF", 61.5, 50.0, "23% EF", 11.5, 61.5), d.Wiersze);
            Assert.Contains("Do zwrotu: " + Wiersz(61.5) + " zł", d.Wiersze);

            // podgląd, duplikat z datą, lista faktur
            Zaznacz(lista, "lvFaktury", 0, numer);
            d = Wydrukowany(() => Kliknij(lista, "tsbPodgladWydruku"), true);
            Assert.Contains("oryginał/kopia", d.Wiersze);
            Kliknij(lista, "tsbDrukujDuplikat");
            frmDate data = Okno<frmDate>();
            // The date picked in the dialog appears in the duplicate's heading.
            Ui(() => Pole<DateTimePicker>(data, "dtpDate").Value = new DateTime(2030, 1, 2));
            d = Wydrukowany(() => Kliknij(data, "tsbOk"));
            Assert.Contains("duplikat z dnia 2030-01-02", d.Wiersze);
            d = Wydrukowany(() => Kliknij(lista, "tsmiWydrukListaFaktur"));
            // On the printed list, table cells are joined by " | ", so the correction row starts
            // with its number and the buyer.
            Assert.Contains(d.Wiersze, w => w.StartsWith(numerKorekty + " | Nabywcowski EF Jan"));

            Zaznacz(lista, "lvFaktury", 0, numerKorekty);
            Kliknij(lista, "tsbUsun");
            Assert.Equal("Usunąć tę fakturę?", Komunikat(DialogResult.Yes));
            // Deleting the correction leaves the original invoice on the list.
            Assert.Equal(new[] { numer }, Wiersze(lista, "lvFaktury").Select(w => w.Split('|')[0]));
            ZamknijOkna();
        }

        [Fact]
        public void FakturaDoZaznaczonychWplatIFakturaPoKpSprzedazyInnej()
        {
            Uczestnik u = null;
            Ui(() =>
            {
                new JednostkaMiary { Skrot = "usł. EFW" }.SaveToDB();
                u = DaneTesty.NowyUczestnik(DaneTesty.NowyOboz("EFW", true), "Fakturowy EF", 1000);
                Platnik p = DaneTesty.NowyPlatnik(u, "Fakturowa EF", PlatnikTyp.Rodzic, 1000);
                // Two payments, 600 and 400, together covering the price of 1000.
                new Wplata { Uczestnik = u.GetCopy(), Platnik = p.GetCopy(), Data = DateTime.Today, Kwota = 600 }.SaveToDB();
                new Wplata { Uczestnik = u.GetCopy(), Platnik = p.GetCopy(), Data = DateTime.Today, Kwota = 400 }.SaveToDB();
            });
            Kliknij(Glowne, "tsmiUczestnicy");
            frmListaUczestnikow lista = Okno<frmListaUczestnikow>();
            Szukaj(lista, "fakturowy ef");
            ZaznaczWiersz(lista, "lvUczestnicy", "Fakturowy EF");
            Kliknij(lista, "tsbWplaty");
            frmWplaty wplaty = Okno<frmWplaty>();
            // Both payment rows are selected, so a single invoice covers both of them.
            ZaznaczWiersz(wplaty, "lvWplaty", "600,00", "400,00");
            Kliknij(wplaty, "btnFaktura");
            frmFaktura faktura = Okno<frmFaktura>();
            Assert.Equal("Fakturowa EF ", Tekst(faktura, "tbNabywcaNazwa"));
            Assert.StartsWith("1|Obóz EFW (01-07-2031 - 14-07-2031), Wieś EFW, Fakturowy EF Jan||1,00|", Wiersze(faktura, "lvLinie").Single());
            // The single line totals 1000, with a zero-rated VAT rate and 0.00 tax.
            Assert.EndsWith("|" + N(1000) + "|" + N(1000) + "|zw EFW|0,00|" + N(1000), Wiersze(faktura, "lvLinie").Single());
            string numer = Tekst(faktura, "tbNumer");
            Kliknij(faktura, "tsbZapisz");
            Assert.Equal("Wydrukować fakturę?", Komunikat(DialogResult.No));
            // Every payment row now ends with the invoice number.
            Assert.All(Wiersze(wplaty, "lvWplaty"), w => Assert.EndsWith("|" + numer + "|", w));
            Ui(() => Pole<ListView>(wplaty, "lvWplaty").Items[0].Selected = true);
            Kliknij(wplaty, "btnFaktura");
            // A payment already linked to an invoice blocks a second invoice.
            Assert.Equal("Co najmniej jedna operacja jest już powiązana z fakturą.", Komunikat());

            // KP sprzedaży innej (bez klienta), po nim faktura zapłacona gotówką; faktura bez klienta daje się usunąć
            Kliknij(Glowne, "tsmiSprzedazInna");
            frmKp kp = Okno<frmKp>();
            Wpisz(kp, "tbTytulem", "Mapa EFK");
            Wpisz(kp, "tbKwota", "30");
            Kliknij(kp, "tsbZapisz");
            Assert.Equal("Wydrukować KP?", Komunikat(DialogResult.No));
            // After a receipt for an "other sale", the program offers an invoice as a second
            // message.
            Assert.Equal("Wystawić fakturę?", Komunikat(DialogResult.Yes));
            faktura = Okno<frmFaktura>();
            Assert.StartsWith("1|Mapa EFK||1,00|", Wiersze(faktura, "lvLinie").Single());
            // The invoice created from the receipt is already marked paid, with cash as the
            // payment method.
            Assert.True(Ui(() => Pole<CheckBox>(faktura, "cbZaplacono").Checked));
            Assert.Equal("gotówka", Tekst(faktura, "cmbFormaPlatnosci"));
            numer = Tekst(faktura, "tbNumer");
            Kliknij(faktura, "tsbZapisz");
            Assert.Equal("Wydrukować fakturę?", Komunikat(DialogResult.No));
            Kliknij(Glowne, "tsmiFaktury");
            frmListaFaktur faktury = Okno<frmListaFaktur>();
            Szukaj(faktury, numer);
            Zaznacz(faktury, "lvFaktury", 0, numer);
            Kliknij(faktury, "tsbUsun");
            Assert.Equal("Usunąć tę fakturę?", Komunikat(DialogResult.Yes));
            Assert.Empty(Wiersze(faktury, "lvFaktury"));
            ZamknijOkna();
        }

        [Fact]
        public void EmailUczestnikaOtwieraJegoAdresMailtoWProgramiePulpitu()
        {
            Ui(() =>
            {
                Uczestnik u = DaneTesty.NowyUczestnik(DaneTesty.NowyOboz("EML", true), "Mailowy EM", 500);
                u.Klient.Email = "mailowy.em@example.org";
                u.Klient.SaveToDB();
            });
            Kliknij(Glowne, "tsmiUczestnicy");
            frmListaUczestnikow lista = Okno<frmListaUczestnikow>();
            Szukaj(lista, "mailowy em");
            ZaznaczWiersz(lista, "lvUczestnicy", "Mailowy EM");
            // Dopisane returns the first line added to the desktop-open log after the click, which
            // here is the participant's mailto link.
            Assert.Equal("mailto:mailowy.em@example.org", Dopisane("xdg-open.log", () => Kliknij(lista, "tsbEmail")));
            ZamknijOkna();
        }

        [Fact]
        public void ListyUczestnikowPlatnikowIPlatnosciObozuSaDrukowaneIPokazywane()
        {
            Oboz oboz = Ui(() => DaneTesty.NowyOboz("EDR", true));
            Ui(() => DaneTesty.NowyPlatnik(DaneTesty.NowyUczestnik(oboz, "Drukowany ED", 800), "Drukowana ED", PlatnikTyp.Rodzic, 800));
            Kliknij(Glowne, "tsmiUczestnicy");
            frmListaUczestnikow lista = Okno<frmListaUczestnikow>();
            Ustaw(lista, "cmbObozy", oboz.ObozId);
            Szukaj(lista, "");
            // Each entry pairs a print menu item with text expected at the start of the printout's
            // first table row. The same item name with "Podglad" added gives the preview.
            foreach (string[] wydruk in new[] { new[] { "tsmiWydrukListaUczestnikowWydruk", "Drukowany ED Jan" }, new[] { "tsmiWydrukListaPlatnikowWydruk", "Drukowana ED" },
                new[] { "tsmiWydrukListaPlatnosciWydruk", "Drukowany ED Jan" } })
            {
                // The first row's first cell holds the row number 1, followed by " | " and the
                // name.
                Assert.Contains(Wydrukowany(() => Kliknij(lista, wydruk[0])).Wiersze, w => w.StartsWith("1 | " + wydruk[1]));
                Assert.Contains(Wydrukowany(() => Kliknij(lista, wydruk[0] + "Podglad"), true).Wiersze, w => w.StartsWith("1 | " + wydruk[1]));
            }
            ZamknijOkna();
        }
    }
}
