/*
 * Runs the data layer against a real database. Business objects are saved, changed, reloaded and
 * deleted, and the Adapter's list queries are checked for filtering, ordering and joined values.
 * Three internal builders chain together: a camp with its own season and VAT rate, a participant
 * with a saved client, and a payer for that participant. Each builder persists its object before
 * returning it. Every test body runs inside Ui, and each test gives its data distinct symbols and
 * surnames so that filtered queries on the shared database match only its own rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using Xunit;
using static DRANEREL.Tests.Aplikacja;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Warstwa danych: klasy biznesowe i listy Adaptera na prawdziwej bazie, wołane w wątku interfejsu jak w formularzach.
    /// </summary>
    [Collection("Program")]
    public class DaneTesty
    {
        /// <summary>
        /// Goes through the Controller singleton on every access instead of caching the adapter.
        /// </summary>
        private static Adapter Adapter { get { return Controller.Instance.Adapter; } }

        /// <summary>
        /// Records every notification passed to it, so a test can register it with the notifier and
        /// later check what was announced, including that nothing was.
        /// </summary>
        private class Obserwator : IObserver
        {
            public List<Notification> Powiadomienia = new List<Notification>();

            public void Notify(Notification notification) { Powiadomienia.Add(notification); }
        }

        /// <summary>
        /// Saves the season and the VAT rate before the camp so the camp refers to stored rows. The
        /// symbol is put into all three names so searches such as "zw SLO" or "wieś nak" find only
        /// this camp's data.
        /// </summary>
        internal static Oboz NowyOboz(string symbol, bool aktywnySezon, double cena = 1000)
        {
            Sezon sezon = new Sezon { Nazwa = "Sezon " + symbol, Aktywny = aktywnySezon };
            sezon.SaveToDB();
            Vat vat = new Vat { Nazwa = "zw " + symbol };
            vat.SaveToDB();
            Oboz oboz = new Oboz { Sezon = sezon, StawkaVat = vat, Symbol1 = symbol, Symbol2 = "A", Symbol3 = "1", Nazwa = "Obóz " + symbol,
                Miejscowosc = "Wieś " + symbol, DataOd = new DateTime(2031, 7, 1), DataDo = new DateTime(2031, 7, 14), CenaDomyslna = cena };
            oboz.SaveToDB();
            return oboz;
        }

        internal static Uczestnik NowyUczestnik(Oboz oboz, string nazwisko, double cena)
        {
            // The participant gets oboz.GetCopy() rather than the caller's camp object.
            Uczestnik uczestnik = new Uczestnik { Oboz = oboz.GetCopy(), CenaObozu = cena };
            uczestnik.Klient.Nazwisko = nazwisko;
            uczestnik.Klient.Imie = "Jan";
            // The client is saved first so the participant row that follows can refer to it.
            uczestnik.Klient.SaveToDB();
            uczestnik.SaveToDB();
            return uczestnik;
        }

        internal static Platnik NowyPlatnik(Uczestnik uczestnik, string nazwisko, PlatnikTyp typ, double kwota)
        {
            // The payer gets uczestnik.GetCopy() rather than the caller's participant object.
            Platnik platnik = new Platnik { Uczestnik = uczestnik.GetCopy(), PlatnikTyp = typ, Kwota = kwota };
            platnik.Klient.Nazwisko = nazwisko;
            // The client is saved before the payer for the same reason as in NowyUczestnik.
            platnik.Klient.SaveToDB();
            platnik.SaveToDB();
            return platnik;
        }

        [Fact]
        public void SezonVatIJednostkaSaDodawaneZmienianeWyszukiwaneIUsuwane()
        {
            Ui(() =>
            {
                // The first SaveToDB inserts the row and the second stores the changed notes on
                // that same row.
                Sezon sezon = new Sezon { Nazwa = "Lato słownikowe", Aktywny = true };
                sezon.SaveToDB();
                sezon.Notatki = "zmienione";
                sezon.SaveToDB();
                // A fresh object holding only the id is reloaded, so the assertion shows that the
                // second save reached the database.
                Sezon wczytany = new Sezon { SezoId = sezon.SezoId };
                wczytany.UpdateFromDB();
                Assert.Equal("zmienione", wczytany.Notatki);
                // The filter ignores case and matches a partial word: "LATO słownik" finds "Lato
                // słownikowe".
                Assert.Equal(new[] { sezon.SezoId }, Adapter.PobierzListeSezonow(Utils.FormatFilter("LATO słownik")).Select(s => s.SezoId));
                Assert.Contains(Adapter.PobierzListeSezonow(Utils.EmptyFilter), s => s.SezoId == sezon.SezoId);
                sezon.DeleteFromDB();
                Assert.Empty(Adapter.PobierzListeSezonow(Utils.FormatFilter("słownikowe")));

                JednostkaMiary jednostka = new JednostkaMiary { Skrot = "kpl.", Nazwa = "komplet" };
                jednostka.SaveToDB();
                jednostka.Nazwa = "komplet słownikowy";
                jednostka.SaveToDB();
                // Searching by the new name proves the rename was stored, while the unchanged
                // abbreviation is read back with it.
                Assert.Equal("kpl.", Adapter.PobierzListeJednostekMiar(Utils.FormatFilter("Komplet Słownikowy")).Single().Skrot);
                jednostka.DeleteFromDB();
                Assert.Empty(Adapter.PobierzListeJednostekMiar(Utils.FormatFilter("komplet słownikowy")));

                Oboz oboz = NowyOboz("SLO", true);
                Vat vat = oboz.StawkaVat;
                // The rate is held as a fraction, so 0.08 means 8%.
                vat.Procent = 0.08;
                vat.SaveToDB();
                Assert.Equal(0.08, Adapter.PobierzListeVat(Utils.FormatFilter("ZW SLO")).Single().Procent);
                // The rate is still referenced by the camp, so deletion fails with a message
                // naming the referencing table. Deleting the camp first lets the rate go.
                Exception blad = Assert.Throws<Exception>(() => vat.DeleteFromDB());
                Assert.Equal("Nie można usunąć, bo są z tym powiązane inne dane (oboz).", blad.Message);
                oboz.DeleteFromDB();
                vat.DeleteFromDB();
                Assert.Empty(Adapter.PobierzListeVat(Utils.FormatFilter("zw slo")));
            });
        }

        [Fact]
        public void DaneHufcaSaOdczytywaneIZapisywane()
        {
            Ui(() =>
            {
                // No id is set: the unit's data is read and written as a single record.
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();
                hufiec.FakturaSprzedawcaNazwa = "Hufiec Próbny";
                hufiec.FakturaNumeracjaFaktur = "F/[NR]/[RRRR]";
                hufiec.KpkwNumeracjaKp = "KP [NR]/[RRRR]";
                MemoryStream logo = new MemoryStream();
                new Bitmap(3, 2).Save(logo, ImageFormat.Png);   // prawdziwy PNG: okno danych hufca go wyświetla
                hufiec.FakturaLogo = logo.ToArray();
                hufiec.InstruktorKwotaSkladkiMies = 12.5;
                hufiec.SaveToDB();

                Hufiec wczytany = new Hufiec();
                wczytany.UpdateFromDB();
                Assert.Equal("Hufiec Próbny", wczytany.FakturaSprzedawcaNazwa);
                Assert.Equal("F/[NR]/[RRRR]", wczytany.FakturaNumeracjaFaktur);
                Assert.Equal(hufiec.FakturaLogo, wczytany.FakturaLogo);
                Assert.Equal(12.5, wczytany.InstruktorKwotaSkladkiMies);
                // A field that was never set reads back as an empty string, not null.
                Assert.Equal(string.Empty, wczytany.FakturaSprzedawcaBank);
            });
        }

        [Fact]
        public void ObozJestWyszukiwanyWedlugSezonuIPodpowiadany()
        {
            Ui(() =>
            {
                Oboz aktywny = NowyOboz("AKT", true);
                Oboz nieaktywny = NowyOboz("NAK", false);
                // Results are intersected with these two ids so camps left by other tests do not
                // disturb the expected arrays, while the query's order is kept.
                Func<Sezon, string, bool, int[]> obozy = (sezon, filtr, aktywne) =>
                    Adapter.PobierzListeObozow(sezon, filtr, aktywne).Select(o => o.ObozId).Intersect(new[] { aktywny.ObozId, nieaktywny.ObozId }).ToArray();

                // A stored season wins over the active-only flag: the inactive season's camp is
                // returned even though aktywne is true.
                Assert.Equal(new[] { nieaktywny.ObozId }, obozy(nieaktywny.Sezon, Utils.EmptyFilter, true));
                // With a season that has no id, aktywne true keeps only camps whose season is
                // active.
                Assert.Equal(new[] { aktywny.ObozId }, obozy(new Sezon { Aktywny = true }, Utils.EmptyFilter, true));
                // With aktywne false both camps come back, in the order the query returns them.
                Assert.Equal(new[] { aktywny.ObozId, nieaktywny.ObozId }, obozy(new Sezon(), Utils.EmptyFilter, false));
                // "wieś nak" matches the town name, not the camp name.
                Assert.Equal(new[] { nieaktywny.ObozId }, obozy(new Sezon(), Utils.FormatFilter("wieś nak"), false));
                // The symbol filter matches the three symbol parts joined with hyphens, as the
                // next check of Symbol shows.
                Assert.Equal(new[] { aktywny.ObozId }, obozy(new Sezon(), Utils.FormatFilter("akt-a-1"), false));

                Oboz wczytany = new Oboz { ObozId = aktywny.ObozId };
                wczytany.UpdateFromDB();
                Assert.Equal("AKT-A-1", wczytany.Symbol);
                Assert.Equal("Sezon AKT", wczytany.Sezon.Nazwa);
                Assert.Equal("zw AKT", wczytany.StawkaVat.Nazwa);
                Assert.Equal(new DateTime(2031, 7, 14), wczytany.DataDo);

                Assert.Contains("Obóz AKT", Adapter.PobierzListePodpowiedziNazwaObozu().Select(p => p.Nazwa));
                Assert.Contains("Wieś NAK", Adapter.PobierzListePodpowiedziMiejscowoscObozu().Select(p => p.Nazwa));
            });
        }

        [Fact]
        public void UczestnikZDwomaPlatnikamiZapisujeSieWJednejTransakcji()
        {
            Ui(() =>
            {
                Oboz oboz = NowyOboz("TRA", true);
                // The participant, its client and both payers are written between BeginTransaction
                // and CommitTransaction, and the later queries read them back after the commit.
                Adapter.BeginTransaction();
                Uczestnik uczestnik = NowyUczestnik(oboz, "Transakcyjny", 900);
                NowyPlatnik(uczestnik, "Transakcyjna", PlatnikTyp.Rodzic, 600);
                NowyPlatnik(uczestnik, "Firma Transakcyjna", PlatnikTyp.Firma, 300);
                Adapter.CommitTransaction();

                // The filter matches surname and first name together. With no payments yet,
                // DoZaplaty equals the camp price of 900 and Dokumenty is empty.
                Uczestnik zListy = Adapter.PobierzListeUczestnikow(oboz, Utils.FormatFilter("transakcyjny jan"), string.Empty, string.Empty, string.Empty).Single();
                Assert.Equal(900, zListy.DoZaplaty);
                Assert.Equal("TRA", zListy.Oboz.Symbol1);
                Assert.Equal(string.Empty, zListy.Dokumenty);
                // The trailing strings narrow the list by camp symbol: "tr" with "a" finds this
                // participant, while "TRA" with "B" finds nothing because Symbol2 is "A".
                Assert.Equal(new[] { uczestnik.UczeId }, Adapter.PobierzListeUczestnikow(new Oboz(), Utils.EmptyFilter, "tr", "a", "%%").Select(u => u.UczeId));
                Assert.Empty(Adapter.PobierzListeUczestnikow(new Oboz(), Utils.EmptyFilter, "TRA", "B", string.Empty));
                // Payers come back in the order they were saved, and PltyId carries the integer
                // value of their PlatnikTyp.
                List<Platnik> platnicy = Adapter.PobierzListePlatnikow(uczestnik);
                Assert.Equal(new[] { "Transakcyjna", "Firma Transakcyjna" }, platnicy.Select(p => p.Klient.Nazwisko));
                Assert.Equal(new[] { (int)PlatnikTyp.Rodzic, (int)PlatnikTyp.Firma }, platnicy.Select(p => p.PltyId));
                Assert.Equal(new[] { 600.0, 300.0 }, platnicy.Select(p => p.DoZaplaty));
            });
        }

        [Fact]
        public void WycofanaTransakcjaNieZostawiaDanychAniPowiadomien()
        {
            // Created outside Ui so it can still be checked after the UI-thread work ends.
            Obserwator obserwator = new Obserwator();
            Ui(() =>
            {
                Oboz oboz = NowyOboz("WYC", true);
                // Registered only after the camp is saved, so notifications from the camp's own
                // save are not counted.
                Controller.Instance.Notifier.Add(obserwator);
                try
                {
                    Adapter.BeginTransaction();
                    Uczestnik uczestnik = NowyUczestnik(oboz, "Wycofany", 500);
                    // A client id of -1 makes the database reject the payer, so the participant
                    // saved a moment earlier is left in an open transaction.
                    Assert.Throws<Npgsql.PostgresException>(() => new Platnik { Uczestnik = uczestnik, Klient = new Klient(-1) }.SaveToDB());
                    // The rollback also removes the participant and its client, as the two queries
                    // below show.
                    Adapter.RollbackTransaction();
                }
                finally
                {
                    // Removed in finally so that a failed assertion does not leave the observer
                    // attached for later tests.
                    Controller.Instance.Notifier.Remove(obserwator);
                }
                Assert.Empty(Adapter.PobierzListeUczestnikow(oboz, Utils.EmptyFilter, string.Empty, string.Empty, string.Empty));
                Assert.Empty(Adapter.PobierzListeKlientow(Utils.FormatFilter("wycofany")));
            });
            // No notification at all was delivered for the work that was rolled back.
            Assert.Empty(obserwator.Powiadomienia);
        }

        [Fact]
        public void WplataIZwrotZmieniajaKwotyDoZaplaty()
        {
            Ui(() =>
            {
                Uczestnik uczestnik = NowyUczestnik(NowyOboz("WPL", true), "Wpłacający", 1000);
                Platnik platnik = NowyPlatnik(uczestnik, "Wpłacająca", PlatnikTyp.Rodzic, 1000);
                Kp kp = new Kp { Numer = "KP-WPL", Data = new DateTime(2031, 3, 1), Kwota = 400 };
                kp.SaveToDB();
                new Wplata { Uczestnik = uczestnik.GetCopy(), Platnik = platnik.GetCopy(), Data = new DateTime(2031, 3, 1), Kwota = 400, Kp = kp.GetCopy() }.SaveToDB();
                // A negative amount records a refund by bank transfer without any KP.
                new Wplata { Uczestnik = uczestnik.GetCopy(), Platnik = platnik.GetCopy(), Data = new DateTime(2031, 3, 5), Kwota = -150, NumerPrzelewu = "PRZ-1" }.SaveToDB();

                uczestnik.UpdateFromDB();
                platnik.UpdateFromDB();
                // Paid is 400 - 150 = 250, so 1000 - 250 = 750 is still due, for both the
                // participant and its only payer.
                Assert.Equal(750, uczestnik.DoZaplaty);
                Assert.Equal(750, platnik.DoZaplaty);
                Assert.Equal(UczestnikStanOplat.Wtrakcie, uczestnik.StanOplat);
                List<Wplata> wplaty = Adapter.PobierzListeWplat(uczestnik);
                // A payment with no KP reports an empty number, and neither payment has an invoice
                // id.
                Assert.Equal(new[] { "KP-WPL", string.Empty }, wplaty.Select(w => w.Kp.Numer));
                Assert.Equal(new[] { 0, 0 }, wplaty.Select(w => w.FaktId));
                Assert.Equal("Wpłacająca", wplaty[1].Platnik.Klient.Nazwisko);
                kp.UpdateFromDB();
                // Attaching the KP to a payment stores the participant's id on the KP.
                Assert.Equal(uczestnik.UczeId, kp.UczeId);
                // Dokumenty joins the KP number and the transfer number with ", ".
                Assert.Equal("KP-WPL, PRZ-1", Adapter.PobierzListeUczestnikowDoRaportu(new List<Uczestnik> { uczestnik }).Single().Dokumenty);

                // Another 800 brings the total paid to 1050, above the price of 1000, so the
                // participant counts as overpaid.
                new Wplata { Uczestnik = uczestnik.GetCopy(), Platnik = platnik.GetCopy(), Data = new DateTime(2031, 3, 9), Kwota = 800 }.SaveToDB();
                uczestnik.UpdateFromDB();
                Assert.Equal(UczestnikStanOplat.Nadplacony, uczestnik.StanOplat);
            });
        }

        [Fact]
        public void KpIKwDostajaKolejneNumeryIKwoteSlownie()
        {
            Ui(() =>
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();
                // [NR], [MM] and [RRRR] are replaced by the running number, the month and the
                // year.
                hufiec.KpkwNumeracjaKp = "KP [NR]/[MM]/[RRRR]";
                hufiec.KpkwNumeracjaKw = "KW.[NR].[RRRR]";
                hufiec.SaveToDB();

                DateTime dzien = new DateTime(2032, 5, 10);
                Kp kp = new Kp { Numer = Adapter.Numeracja("kp", dzien), Data = dzien, KlientNazwa = "Kasowy Jan", Tytulem = "obóz", Kwota = 123.45 };
                // It is the first KP in May 2032, so [NR] becomes 1.
                Assert.Equal("KP 1/05/2032", kp.Numer);
                kp.SaveToDB();
                Assert.Equal("KP 2/05/2032", Adapter.Numeracja("kp", dzien));
                // Numeracja only proposes a number: asking twice without saving gives the same "KP
                // 2/05/2032".
                Assert.Equal("KP 2/05/2032", Adapter.Numeracja("kp", dzien));
                // The KP template contains the month, so June starts again at 1.
                Assert.Equal("KP 1/06/2032", Adapter.Numeracja("kp", dzien.AddMonths(1)));
                new Kp { Numer = Adapter.Numeracja("kp", dzien.AddDays(1)), Data = dzien.AddDays(1), KlientNazwa = "Kasowy Piotr", Kwota = 5 }.SaveToDB();

                Kw kw = new Kw { Numer = Adapter.Numeracja("kw", dzien), Data = dzien, KlientNazwa = "Kasowy Jan", Kwota = 2001 };
                kw.SaveToDB();
                // The KW template has no month, so a June request continues May's count and gives
                // 2.
                Assert.Equal("KW.2.2032", Adapter.Numeracja("kw", dzien.AddMonths(1)));

                // A range covering only the first day excludes the KP saved for the following day.
                Assert.Equal(new[] { "KP 1/05/2032" }, Adapter.PobierzListeKp(Utils.EmptyFilter, Utils.DayStart(dzien), Utils.DayEnd(dzien)).Select(k => k.Numer));
                Assert.Equal(new[] { "KP 1/05/2032", "KP 2/05/2032" }, Adapter.PobierzListeKp(Utils.FormatFilter("kasowy"), Utils.DayStart(dzien), Utils.DayEnd(dzien.AddDays(1))).Select(k => k.Numer));
                Assert.Equal(new[] { "KP 2/05/2032" }, Adapter.PobierzListeKp(Utils.FormatFilter("PIOTR"), Utils.DayStart(dzien), Utils.DayEnd(dzien.AddDays(1))).Select(k => k.Numer));
                // Slownie spells out the złoty amount in words and gives the grosze as a fraction
                // of 100.
                Assert.Equal("sto dwadzieścia trzy złote 45/100", Adapter.PobierzListeKp(Utils.FormatFilter("jan"), Utils.DayStart(dzien), Utils.DayEnd(dzien)).Single().Slownie);
                // The only KW is dated the day before, so the next day's list is empty.
                Assert.Empty(Adapter.PobierzListeKw(Utils.EmptyFilter, Utils.DayStart(dzien.AddDays(1)), Utils.DayEnd(dzien.AddDays(1))));
                kw.UpdateFromDB();
                Assert.Equal("KW.1.2032", kw.Numer);
                Assert.Equal("dwa tysiące jeden złotych 00/100", kw.Slownie);
            });
        }

        [Fact]
        public void FakturaMaPodsumowanieVatAKorektaWskazujeFakture()
        {
            Ui(() =>
            {
                Vat vat23 = new Vat { Nazwa = "23% fakturowe", Procent = 0.23 };
                vat23.SaveToDB();
                Vat vat8 = new Vat { Nazwa = "8% fakturowe", Procent = 0.08 };
                vat8.SaveToDB();
                JednostkaMiary szt = new JednostkaMiary { Skrot = "szt. fakt." };
                szt.SaveToDB();
                DateTime dzien = new DateTime(2033, 2, 3);
                Faktura faktura = new Faktura { Numer = "F/1/2033", NabywcaNazwa = "Szkoła Fakturowa", DataWystawienia = dzien, DataSprzedazy = dzien,
                    DataPlatnosci = dzien.AddDays(14), FormaPlatnosci = FormaPlatnosci.przelew };
                faktura.SaveToDB();
                // Lines arrive with their totals already worked out: 2 × 500 = 1000 net plus 8%
                // gives 80 VAT and 1080 gross.
                new FakturaLinia { Faktura = faktura.GetCopy(), Lp = 1, Nazwa = "Obóz", Pkwiu = "55.20.FAKT", StawkaVat = vat8, JednostkaMiary = szt, Ilosc = 2, CenaJednostkowa = 500,
                    Netto = 1000, Vat = 80, Brutto = 1080, CenaJednostkowaNetto = true }.SaveToDB();
                new FakturaLinia { Faktura = faktura.GetCopy(), Lp = 2, Nazwa = "Koszulka", StawkaVat = vat23, JednostkaMiary = szt, Ilosc = 1, CenaJednostkowa = 100,
                    Netto = 100, Vat = 23, Brutto = 123, CenaJednostkowaNetto = true }.SaveToDB();
                new FakturaLinia { Faktura = faktura.GetCopy(), Lp = 3, Nazwa = "Chusta", StawkaVat = vat23, JednostkaMiary = new JednostkaMiary(), Ilosc = 1, CenaJednostkowa = 10,
                    Netto = 10, Vat = 2.3, Brutto = 12.3, CenaJednostkowaNetto = true }.SaveToDB();

                // Sums the lines: net 1000 + 100 + 10 = 1110, VAT 80 + 23 + 2.3 = 105.3, gross
                // 1215.3.
                faktura.GenerujPodsumowanieVat();
                Assert.Equal(new[] { 1110.0, 105.3, 1215.3 }, new[] { faktura.Netto, faktura.Vat, faktura.Brutto });
                Assert.Equal("jeden tysiąc dwieście piętnaście złotych 30/100", faktura.Slownie);
                List<FakturaVat> podsumowanie = Adapter.PobierzListePodsumowanVat(faktura);
                // One summary row per rate, the 8% rate first. The 23% row adds the two 23% lines:
                // 110 net, 25.3 VAT, 135.3 gross.
                Assert.Equal(new[] { "8% fakturowe", "23% fakturowe" }, podsumowanie.Select(p => p.StawkaVat.Nazwa));
                Assert.Equal(new[] { 110.0, 25.3, 135.3 }, new[] { podsumowanie[1].Netto, podsumowanie[1].Vat, podsumowanie[1].Brutto });
                List<FakturaLinia> linie = Adapter.PobierzListeLiniiFaktury(faktura);
                Assert.Equal(new[] { "szt. fakt.", "szt. fakt.", string.Empty }, linie.Select(l => l.JednostkaMiary.Skrot));   // linia bez jednostki miary (faktura do KP)
                // A line saved without a PKWiU code reads back with an empty string.
                Assert.Equal(new[] { "55.20.FAKT", string.Empty, string.Empty }, linie.Select(l => l.Pkwiu));
                Assert.Contains("55.20.FAKT", Adapter.PobierzListePodpowiedziPkwiu().Select(p => p.Nazwa));

                // The correction stores only the id of the invoice it corrects.
                Faktura korekta = new Faktura { Numer = "K/1/2033", KorygujeFaktId = faktura.FaktId, DataWystawienia = dzien.AddDays(1), FormaPlatnosci = FormaPlatnosci.Puste };
                korekta.SaveToDB();
                faktura.UpdateFromDB();
                // After reload, the original invoice points back to its correction, and its own
                // payment form is unchanged.
                Assert.Equal(korekta.FaktId, faktura.KorektaFaktId);
                Assert.Equal(FormaPlatnosci.przelew, faktura.FormaPlatnosci);
                List<Faktura> faktury = Adapter.PobierzListeFaktur(Utils.EmptyFilter, Utils.DayStart(dzien), Utils.DayEnd(dzien.AddDays(1)));
                Assert.Equal(new[] { faktura.FaktId, korekta.FaktId }, faktury.Select(f => f.FaktId));
                // The original corrects nothing, so its KorygujeFaktId reads 0.
                Assert.Equal(new[] { 0, faktura.FaktId }, faktury.Select(f => f.KorygujeFaktId));
                Assert.Equal(FormaPlatnosci.Puste, faktury[1].FormaPlatnosci);
                // "szkoła" matches the buyer name, and the one-day range also leaves out the
                // correction dated the next day.
                Assert.Equal(new[] { faktura.FaktId }, Adapter.PobierzListeFaktur(Utils.FormatFilter("szkoła"), Utils.DayStart(dzien), Utils.DayEnd(dzien)).Select(f => f.FaktId));
            });
        }
    }
}
