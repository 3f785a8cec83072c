/*
 * Drives the inventory windows end to end through the running application's main window, checking
 * list columns, form fields, message boxes and printouts. Most tests seed an account, symbol,
 * place and income operation in one call to NowyPrzychod inside Ui. They then reach that account's
 * symbol list or inventory book through ZKonta, which searches the account list by number. Each
 * test uses its own name fragment (E9KON, E9SYM, E9KS and so on), so the seeded records and
 * searches of different tests do not overlap, and each test ends with ZamknijOkna. The Collection
 * attribute puts the class in the xUnit collection named Program, whose tests xUnit runs one at a
 * time rather than in parallel.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.UI;
using Xunit;
using static DRANEREL.Tests.Aplikacja;
using static DRANEREL.Tests.DaneInstruktorzyInwentaryzacjaTesty;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Ekrany inwentaryzacji otwierane z menu "Inwentaryzacja" okna głównego.
    /// </summary>
    [Collection("Program")]
    public class EkranyInwentaryzacjaTesty
    {
        /// <summary>Okno otwarte przyciskiem listy kont przy koncie o podanym numerze.</summary>
        private static T ZKonta<T>(string numer, string przycisk) where T : Form
        {
            // Opens a fresh account list from the main window, uses the number as search text,
            // selects the row whose first column holds that number and presses the requested
            // toolbar button. Callers pass either the symbol-list or the inventory-book button,
            // and T must be the window type that button opens.
            Kliknij(Glowne, "tsmiKontaInwentarzowe");
            frmInwentaryzacjaKontoLista konta = Okno<frmInwentaryzacjaKontoLista>();
            Wpisz(konta, "tbSzukaj", numer);
            Kliknij(konta, "btnSzukaj");
            Zaznacz(konta, "lvInwentaryzacjaKonto", 0, numer);
            Kliknij(konta, przycisk);
            return Okno<T>();
        }

        private static decimal SumaKont(frmInwentaryzacjaKontoLista konta)
        {
            // Reads the total from the account list's label. The text after the first ': ' has its
            // ' zł' suffix removed and is parsed with NumberStyles.Number in the current culture,
            // so group separators are accepted; under a culture with a decimal comma, a label
            // ending in ': 100,00 zł' yields 100.
            string napis = Ui(() => Pole<Label>(konta, "lblWatosc").Text);
            return decimal.Parse(napis.Substring(napis.IndexOf(": ") + 2).Replace(" zł", string.Empty), NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds, edits and deletes an account through the list, and checks that the list total
        /// grows by the value of an income booked on a different account.
        /// </summary>
        [Fact]
        public void KontaSaDodawaneModyfikowaneIUsuwaneZSumaWartosci()
        {
            Kliknij(Glowne, "tsmiKontaInwentarzowe");
            frmInwentaryzacjaKontoLista konta = Okno<frmInwentaryzacjaKontoLista>();
            // The total is read before anything is added, so the later check compares a difference
            // rather than an absolute sum that depends on data left by other tests.
            decimal suma = SumaKont(konta);
            Kliknij(konta, "tsbNowe");
            frmInwentaryzacjaKonto konto = Okno<frmInwentaryzacjaKonto>();
            Wpisz(konto, "mtbNumer", "901-09-001");
            Wpisz(konto, "tbOpis", "Konto E9 nowe");
            Kliknij(konto, "tsbZapisz");
            // After saving, the new row is selected in the still-open list before Modify, so the
            // edit window loads 901-09-001 and not whichever row was selected before.
            Zaznacz(konta, "lvInwentaryzacjaKonto", 0, "901-09-001");
            Kliknij(konta, "tsbModyfikuj");
            konto = Okno<frmInwentaryzacjaKonto>();
            Wpisz(konto, "tbOpis", "Konto E9 zmienione");
            Kliknij(konto, "tsbZapisz");
            Assert.Contains("Konto E9 zmienione", Kolumna(konta, "lvInwentaryzacjaKonto", 1));

            // NowyPrzychod books 2 units at 50 on account K-E9KON, so its value is 2 × 50 = 100.
            // That amount must appear both as growth of the list total and in the third column of
            // the K-E9KON row.
            Ui(() => NowyPrzychod("E9KON", 2, 50));
            Assert.Equal(suma + 100, SumaKont(konta));
            Zaznacz(konta, "lvInwentaryzacjaKonto", 0, "K-E9KON");
            Assert.Equal("100,00", Ui(() => Pole<ListView>(konta, "lvInwentaryzacjaKonto").SelectedItems[0].SubItems[2].Text));

            Zaznacz(konta, "lvInwentaryzacjaKonto", 0, "901-09-001");
            // Delete asks for confirmation; Komunikat answers Yes and returns the prompt text,
            // after which the number must be gone from the first column.
            Kliknij(konta, "tsbUsun");
            Assert.Equal("Usunąć to konto inwentarzowe?", Komunikat(DialogResult.Yes));
            Assert.DoesNotContain("901-09-001", Kolumna(konta, "lvInwentaryzacjaKonto", 0));
            ZamknijOkna();
        }

        /// <summary>
        /// Adds a second symbol to an account that already holds one symbol with stock, then
        /// renames and deletes it, checking the symbol, name, quantity and value columns.
        /// </summary>
        [Fact]
        public void SymboleKontaZeStanemIWartosciaSaDodawaneModyfikowaneIUsuwane()
        {
            // Seeds 3 units at 10 each, so the seeded symbol row reads quantity 3 and value 3 × 10
            // = 30,00.
            Ui(() => NowyPrzychod("E9SYM", 3, 10));
            frmInwentaryzacjaSymbolLista symbole = ZKonta<frmInwentaryzacjaSymbolLista>("K-E9SYM", "tsbSymboleInwentarzowe");
            Zaznacz(symbole, "lvInwentaryzacjaSymbol", 0, "S-E9SYM");
            Assert.Equal(new[] { "S-E9SYM", "Namiot E9SYM", "3", "30,00" },
                Ui(() => Pole<ListView>(symbole, "lvInwentaryzacjaSymbol").SelectedItems[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));

            Kliknij(symbole, "tsbNowe");
            frmInwentaryzacjaSymbol symbol = Okno<frmInwentaryzacjaSymbol>();
            // A symbol window opened from an account's symbol list arrives with that account
            // fixed, shown as its number followed by its description in brackets.
            Assert.Equal("K-E9SYM (Konto E9SYM)", Ui(() => Pole<TextBox>(symbol, "tbKonto").Text));
            Wpisz(symbol, "tbSymbol", "S-E9SYM-2");
            Wpisz(symbol, "tbNazwa", "Menażka");
            Kliknij(symbol, "tsbZapisz");
            Zaznacz(symbole, "lvInwentaryzacjaSymbol", 0, "S-E9SYM-2");
            Kliknij(symbole, "tsbModyfikuj");
            symbol = Okno<frmInwentaryzacjaSymbol>();
            Assert.Equal("Menażka", Ui(() => Pole<TextBox>(symbol, "tbNazwa").Text));
            Wpisz(symbol, "tbNazwa", "Menażka stalowa");
            Kliknij(symbol, "tsbZapisz");
            Assert.Equal(new[] { "Namiot E9SYM", "Menażka stalowa" }, Kolumna(symbole, "lvInwentaryzacjaSymbol", 1));
            // The new symbol has no operations, so its quantity column reads 0 while the seeded
            // symbol keeps 3.
            Assert.Equal(new[] { "3", "0" }, Kolumna(symbole, "lvInwentaryzacjaSymbol", 2));

            Zaznacz(symbole, "lvInwentaryzacjaSymbol", 0, "S-E9SYM-2");
            Kliknij(symbole, "tsbUsun");
            Assert.Equal("Usunąć ten symbol inwentarzowy?", Komunikat(DialogResult.Yes));
            Assert.Equal(new[] { "S-E9SYM" }, Kolumna(symbole, "lvInwentaryzacjaSymbol", 0));
            ZamknijOkna();
        }

        /// <summary>
        /// Checks the inventory book's symbol, place, text and liquidated-row filters against four
        /// operations seeded on one account.
        /// </summary>
        [Fact]
        public void KsiazkaInwentarzowaFiltrujeSymbolemMiejscemTekstemIZlikwidowanymi()
        {
            // The ids are captured inside the Ui lambda and used afterwards to pick combo entries
            // by id.
            int symbolA = 0, miejsceY = 0;
            Ui(() =>
            {
                // p1 is 5 units of symbol A at the seeded place. Each copy below resets InopId to
                // 0 before SaveToDB, and the book then lists four separate rows.
                InwentaryzacjaOperacja p1 = NowyPrzychod("E9KS", 5, 10);
                // Symbol B is created on a copy of p1's account, so both symbols belong to K-E9KS.
                InwentaryzacjaSymbol b = new InwentaryzacjaSymbol { InwentaryzacjaKonto = p1.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy(), Symbol = "S-E9KS-B", Nazwa = "Plandeka" };
                b.SaveToDB();
                InwentaryzacjaMiejsce y = new InwentaryzacjaMiejsce { Nazwa = "Strych E9KS" };
                y.SaveToDB();
                // p2 is symbol B at place Y and carries the note that the text search finds later.
                InwentaryzacjaOperacja p2 = p1.GetCopy();
                p2.InopId = 0;
                p2.InwentaryzacjaSymbol = b;
                p2.InwentaryzacjaMiejsce = y;
                p2.Uwagi = "łatana";
                p2.SaveToDB();
                // p3 is symbol A again, this time at place Y.
                InwentaryzacjaOperacja p3 = p1.GetCopy();
                p3.InopId = 0;
                p3.InwentaryzacjaMiejsce = y;
                p3.SaveToDB();
                // r is an outgoing operation tied to p1 through PrzychodInopId with p1's full
                // quantity; by the expectations below, p1 and r show only once liquidated rows are
                // included.
                InwentaryzacjaOperacja r = p1.GetCopy();
                r.InopId = 0;
                r.Przychodowa = false;
                r.PrzychodInopId = p1.InopId;
                r.SaveToDB();
                symbolA = p1.InsyId;
                miejsceY = y.InmiId;
            });
            frmInwentaryzacjaKsiazkaInwentarzowa ksiazka = ZKonta<frmInwentaryzacjaKsiazkaInwentarzowa>("K-E9KS", "tsbKsiazkaInwentarzowa");
            // The second column numbers match the save order: p1=1, p2=2, p3=3, r=4. By default
            // only 2 and 3 are listed.
            Assert.Equal(new[] { "2", "3" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));

            // The symbol-A filter leaves only 3. Ticking cbPokazZlikwidowane adds 1 and 4 without
            // another search click.
            Ustaw(ksiazka, "cmbSymbol", symbolA);
            Kliknij(ksiazka, "btnSzukaj");
            Assert.Equal(new[] { "3" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            Ui(() => Pole<CheckBox>(ksiazka, "cbPokazZlikwidowane").Checked = true);
            Assert.Equal(new[] { "1", "3", "4" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));

            // Id 0 clears the symbol filter before the place filter is set. The liquidated box is
            // still ticked, but p1 and r sit at the seeded place, so place Y gives 2 and 3.
            Ustaw(ksiazka, "cmbSymbol", 0);
            Ustaw(ksiazka, "cmbMiejsce", miejsceY);
            Kliknij(ksiazka, "btnSzukaj");
            Assert.Equal(new[] { "2", "3" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            // The text search combines with the place filter, and only p2 carries this note.
            Wpisz(ksiazka, "tbSzukaj", "łatana");
            Kliknij(ksiazka, "btnSzukaj");
            Assert.Equal(new[] { "2" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            ZamknijOkna();
        }

        /// <summary>
        /// Books an income from the inventory book using a symbol and place created from inside the
        /// operation window, then adds an outgoing operation, edits the income and deletes the
        /// outgoing row.
        /// </summary>
        [Fact]
        public void PrzychodZNowymSymbolemIMiejscemRozchodModyfikacjaIUsuniecie()
        {
            // The account and unit are created up front; the unit's id is returned from Ui so it
            // can be chosen in the operation form.
            int jednostka = Ui(() =>
            {
                new InwentaryzacjaKonto { Numer = "K-E9OP", Opis = "Konto E9OP" }.SaveToDB();
                JednostkaMiary szt = new JednostkaMiary { Skrot = "szt. E9OP" };
                szt.SaveToDB();
                return szt.JemiId;
            });
            frmInwentaryzacjaKsiazkaInwentarzowa ksiazka = ZKonta<frmInwentaryzacjaKsiazkaInwentarzowa>("K-E9OP", "tsbKsiazkaInwentarzowa");
            Kliknij(ksiazka, "tsbNowaOperacjaPrzychodowa");
            frmInwentaryzacjaOperacja operacja = Okno<frmInwentaryzacjaOperacja>();
            // The symbol and place are added through buttons on the operation window. After each
            // save, the new entry becomes the combo's selection, as the assertion below checks.
            Kliknij(operacja, "btnDodajSymbol");
            frmInwentaryzacjaSymbol symbol = Okno<frmInwentaryzacjaSymbol>();
            Wpisz(symbol, "tbSymbol", "S-E9OP");
            Wpisz(symbol, "tbNazwa", "Kajak");
            Kliknij(symbol, "tsbZapisz");
            Kliknij(operacja, "btnDodajMiejsce");
            frmInwentaryzacjaMiejsce miejsce = Okno<frmInwentaryzacjaMiejsce>();
            Wpisz(miejsce, "tbNazwa", "Przystań E9OP");
            Kliknij(miejsce, "tsbZapisz");
            Assert.Equal(new[] { "S-E9OP - Kajak", "Przystań E9OP" },
                Ui(() => new[] { Pole<ComboBox>(operacja, "cmbSymbolInwentarzowy").Text, Pole<ComboBox>(operacja, "cmbMiejsce").Text }));
            Ustaw(operacja, "cmbJednostkaMiary", jednostka);
            Wpisz(operacja, "tbIlosc", "5");
            Wpisz(operacja, "tbCenaJednostkowa", "12,50");
            // The value field is computed from quantity and unit price: 5 × 12,50 = 62,50.
            Assert.Equal("62,50", Ui(() => Pole<TextBox>(operacja, "tbWartosc").Text));
            Kliknij(operacja, "tsbZapisz");
            Assert.Equal(new[] { "1" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));

            // Income row 1 is selected before the outgoing button, and only the quantity is
            // entered for the outgoing operation.
            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbNowaOperacjaRozchodowa");
            operacja = Okno<frmInwentaryzacjaOperacja>();
            Wpisz(operacja, "tbIlosc", "2");
            Kliknij(operacja, "tsbZapisz");
            Assert.Equal(new[] { "1", "2" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            // Index 13 holds the remaining stock: 5 − 2 = 3 on the income row and empty on the
            // outgoing row.
            Assert.Equal(new[] { "3", "" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 13));

            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbModyfikuj");
            operacja = Okno<frmInwentaryzacjaOperacja>();
            Wpisz(operacja, "tbUwagi", "po przeglądzie");
            Kliknij(operacja, "tsbZapisz");
            // The edited income is still the first row, and its note appears at index 12.
            Assert.Equal("po przeglądzie", Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 12)[0]);

            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "2");
            Kliknij(ksiazka, "tsbUsun");
            Assert.Equal("Usunąć tę operację?", Komunikat(DialogResult.Yes));
            Assert.Equal(new[] { "1" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            ZamknijOkna();
        }

        /// <summary>
        /// Moves one of four units to a new place, and checks that the move shows as an outgoing
        /// row plus a new income row at the target place.
        /// </summary>
        [Fact]
        public void PrzeniesieniePrzychoduDoInnegoMiejsca()
        {
            int harcowka = Ui(() =>
            {
                NowyPrzychod("E9PRZ", 4, 25);
                InwentaryzacjaMiejsce nowe = new InwentaryzacjaMiejsce { Nazwa = "Harcówka E9PRZ" };
                nowe.SaveToDB();
                return nowe.InmiId;
            });
            frmInwentaryzacjaKsiazkaInwentarzowa ksiazka = ZKonta<frmInwentaryzacjaKsiazkaInwentarzowa>("K-E9PRZ", "tsbKsiazkaInwentarzowa");
            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbPrzeniesienie");
            frmInwentaryzacjaOperacjaPrzeniesienie przeniesienie = Okno<frmInwentaryzacjaOperacjaPrzeniesienie>();
            Wpisz(przeniesienie, "tbIlosc", "1");
            Ustaw(przeniesienie, "cmbMiejsce", harcowka);
            Wpisz(przeniesienie, "tbUwagi", "na zbiórki");
            Kliknij(przeniesienie, "tsbZapisz");

            Kliknij(ksiazka, "btnSzukaj");
            // Three rows result. Row 1 is the original income with 4 − 1 = 3 left. Row 2 is the
            // move out of Magazyn, with 1 at index 10. Row 3 is a new income of 1 at Harcówka.
            Assert.Equal(new[] { "1", "2", "3" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 1));
            Assert.Equal(new[] { "", "1", "" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 10));
            Assert.Equal(new[] { "Magazyn E9PRZ", "Magazyn E9PRZ", "Harcówka E9PRZ" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 11));
            Assert.Equal(new[] { "3", "", "1" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 13));
            ZamknijOkna();
        }

        /// <summary>
        /// Renames a symbol from its record card and checks that the new name reaches both the card
        /// and the still-open symbol list, then adds, edits and deletes a place.
        /// </summary>
        [Fact]
        public void KartotekaSymboluIMiejscaDodawaneModyfikowaneIUsuwane()
        {
            Ui(() => NowyPrzychod("E9KAR", 2, 15));
            frmInwentaryzacjaSymbolLista symbole = ZKonta<frmInwentaryzacjaSymbolLista>("K-E9KAR", "tsbSymboleInwentarzowe");
            Zaznacz(symbole, "lvInwentaryzacjaSymbol", 0, "S-E9KAR");
            Kliknij(symbole, "tsbKartotekaSymbolu");
            frmInwentaryzacjaSymbolKartoteka kartoteka = Okno<frmInwentaryzacjaSymbolKartoteka>();
            // The card shows 2 units worth 2 × 15 = 30,00 and lists the single seeded operation.
            Assert.Equal(new[] { "S-E9KAR", "Namiot E9KAR", "2", "30,00" },
                Ui(() => new[] { "tbSymbol", "tbNazwa", "tbStan", "tbWartosc" }.Select(p => Pole<TextBox>(kartoteka, p).Text).ToArray()));
            Assert.Equal(new[] { "1" }, Kolumna(kartoteka, "lvInwentaryzacjaOperacja", 1));
            Kliknij(kartoteka, "btnModyfikujSymbol");
            frmInwentaryzacjaSymbol symbol = Okno<frmInwentaryzacjaSymbol>();
            Wpisz(symbol, "tbNazwa", "Namiot duży");
            Kliknij(symbol, "tsbZapisz");
            Assert.Equal("Namiot duży", Ui(() => Pole<TextBox>(kartoteka, "tbNazwa").Text));
            Assert.Equal(new[] { "Namiot duży" }, Kolumna(symbole, "lvInwentaryzacjaSymbol", 1));

            Kliknij(Glowne, "tsmiMiejsca");
            frmInwentaryzacjaMiejsceLista miejsca = Okno<frmInwentaryzacjaMiejsceLista>();
            Kliknij(miejsca, "tsbNowe");
            frmInwentaryzacjaMiejsce miejsce = Okno<frmInwentaryzacjaMiejsce>();
            Wpisz(miejsce, "tbNazwa", "Piwnica E9");
            Wpisz(miejsce, "tbAdres", "Polna 2");
            Kliknij(miejsce, "tsbZapisz");
            // Place rows are found by the name in the first column, so the edited address is read
            // from the second cell of the selected row.
            Zaznacz(miejsca, "lvInwentaryzacjaMiejsce", 0, "Piwnica E9");
            Kliknij(miejsca, "tsbModyfikuj");
            miejsce = Okno<frmInwentaryzacjaMiejsce>();
            Wpisz(miejsce, "tbAdres", "Polna 3");
            Kliknij(miejsce, "tsbZapisz");
            Zaznacz(miejsca, "lvInwentaryzacjaMiejsce", 0, "Piwnica E9");
            Assert.Equal("Polna 3", Ui(() => Pole<ListView>(miejsca, "lvInwentaryzacjaMiejsce").SelectedItems[0].SubItems[1].Text));
            Kliknij(miejsca, "tsbUsun");
            Assert.Equal("Usunąć to miejsce?", Komunikat(DialogResult.Yes));
            Assert.DoesNotContain("Piwnica E9", Kolumna(miejsca, "lvInwentaryzacjaMiejsce", 0));
            ZamknijOkna();
        }

        /// <summary>
        /// Prints and previews the full book, the book extract, the symbol card and the stocktaking
        /// sheet, checking each output for expected fragments.
        /// </summary>
        [Fact]
        public void WydrukiKsiazkiKartotekiIArkuszaSpisu()
        {
            // The seeded place's id is kept so it can be chosen on the stocktaking sheet. The
            // value 3 × 40 = 120,00 is expected in every printout.
            int magazyn = Ui(() => NowyPrzychod("E9DR", 3, 40).InmiId);
            frmInwentaryzacjaKsiazkaInwentarzowa ksiazka = ZKonta<frmInwentaryzacjaKsiazkaInwentarzowa>("K-E9DR", "tsbKsiazkaInwentarzowa");
            // Each book printout runs once as a print and once as a preview; the flag goes to
            // Wydruk along with the matching menu item name.
            foreach (bool podglad in new[] { false, true })
            {
                Wydruk(podglad, ksiazka, podglad ? "tsmiWydrukKsiazkaInwentarzowaPelnaPodglad" : "tsmiWydrukKsiazkaInwentarzowaPelna",
                    "ksiazka_inwentarzowa_pelna", "K-E9DR", "S-E9DR", "Namiot E9DR", "NF-E9DR", "120,00");
                Wydruk(podglad, ksiazka, podglad ? "tsmiWydrukKsiazkaInwentarzowaWyciagPodglad" : "tsmiWydrukKsiazkaInwentarzowaWyciag",
                    "ksiazka_inwentarzowa_wyciag", "K-E9DR", "(wszystkie)", "przychód", "Magazyn E9DR", "120,00");
            }

            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbKartotekaSymbolu");
            frmInwentaryzacjaSymbolKartoteka kartoteka = Okno<frmInwentaryzacjaSymbolKartoteka>();
            Wydruk(false, kartoteka, "tsbDrukuj", "inwentaryzacja_symbol_kartoteka", "S-E9DR - Namiot E9DR", "120,00 zł", "NF-E9DR");
            Wydruk(true, kartoteka, "tsbPodgladWydruku", "inwentaryzacja_symbol_kartoteka", "S-E9DR - Namiot E9DR", "120,00 zł", "NF-E9DR");

            foreach (bool podglad in new[] { false, true })
            {
                // The sheet is reopened from the main menu on every pass, because after printing
                // it is no longer visible, as the assertion at the end of each pass requires.
                Kliknij(Glowne, "tsmiArkuszSpisuZNatury");
                frmInwentaryzacjaArkuszSpisuZNatury arkusz = Okno<frmInwentaryzacjaArkuszSpisuZNatury>();
                Ustaw(arkusz, "cmbMiejsce", magazyn);
                Wpisz(arkusz, "tbImieINazwiskoOsobyOdpowiedzialnej", "Jan Spisowy");
                Wydruk(podglad, arkusz, podglad ? "tsbPodglad" : "tsbDrukuj", "arkusz_spisu_z_natury",
                    "Magazyn E9DR, Leśna 1", "Jan Spisowy", "K-E9DR", "Namiot E9DR", "120,00");
                Assert.False(Ui(() => arkusz.Visible));
            }
            ZamknijOkna();
        }

        /// <summary>
        /// An outgoing operation or a move larger than the remaining stock is refused with a
        /// message, and the window stays open for a corrected quantity.
        /// </summary>
        [Fact]
        public void IloscPonadAktualnyStanJestOdrzucana()
        {
            Ui(() => NowyPrzychod("E9REG", 5, 10));
            frmInwentaryzacjaKsiazkaInwentarzowa ksiazka = ZKonta<frmInwentaryzacjaKsiazkaInwentarzowa>("K-E9REG", "tsbKsiazkaInwentarzowa");
            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbNowaOperacjaRozchodowa");
            frmInwentaryzacjaOperacja rozchod = Okno<frmInwentaryzacjaOperacja>();
            // 6 exceeds the 5 in stock. After the message, the same window accepts 2, which leaves
            // 3.
            Wpisz(rozchod, "tbIlosc", "6");
            Kliknij(rozchod, "tsbZapisz");
            Assert.Equal("Podana ilość przekracza aktualny stan.", Komunikat());
            Wpisz(rozchod, "tbIlosc", "2");
            Kliknij(rozchod, "tsbZapisz");
            Assert.Equal(new[] { "3", "" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 13));

            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "1");
            Kliknij(ksiazka, "tsbPrzeniesienie");
            frmInwentaryzacjaOperacjaPrzeniesienie przeniesienie = Okno<frmInwentaryzacjaOperacjaPrzeniesienie>();
            // 4 is refused because only 3 remain; the window is then cancelled, so the stock stays
            // at 3.
            Wpisz(przeniesienie, "tbIlosc", "4");
            Kliknij(przeniesienie, "tsbZapisz");
            Assert.Equal("Podana ilość przekracza aktualny stan.", Komunikat());
            Kliknij(przeniesienie, "tsbAnuluj");

            // modyfikowany rozchód liczy się do stanu bez swojej dotychczasowej ilości: 2 + 3 pozostałe
            Zaznacz(ksiazka, "lvInwentaryzacjaOperacja", 1, "2");
            Kliknij(ksiazka, "tsbModyfikuj");
            rozchod = Okno<frmInwentaryzacjaOperacja>();
            // 6 is refused and 5 is accepted, which brings the income row's stock to 0.
            Wpisz(rozchod, "tbIlosc", "6");
            Kliknij(rozchod, "tsbZapisz");
            Assert.Equal("Podana ilość przekracza aktualny stan.", Komunikat());
            Wpisz(rozchod, "tbIlosc", "5");
            Kliknij(rozchod, "tsbZapisz");
            Assert.Equal(new[] { "0", "" }, Kolumna(ksiazka, "lvInwentaryzacjaOperacja", 13));
            ZamknijOkna();
        }
    }
}
