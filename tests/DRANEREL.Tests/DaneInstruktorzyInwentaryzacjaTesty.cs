using System;
using System.Collections.Generic;
using System.Linq;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using Xunit;
using static DRANEREL.Tests.Aplikacja;

namespace DRANEREL.Tests
{
    /// <summary>
    /// Warstwa danych instruktorów i inwentaryzacji: klasy biznesowe i listy Adaptera na prawdziwej bazie, w wątku interfejsu.
    /// </summary>
    [Collection("Program")]
    public class DaneInstruktorzyInwentaryzacjaTesty
    {
        private static Adapter Adapter { get { return Controller.Instance.Adapter; } }

        private static Instruktor NowyInstruktor(string nazwisko, DateTime skladkiDo)
        {
            Instruktor instruktor = new Instruktor { Stopien = "phm.", SkladkiDo = skladkiDo, DataWstapienia = Utils.MinDate };
            instruktor.Klient.Nazwisko = nazwisko;
            instruktor.Klient.Imie = "Anna";
            instruktor.Klient.SaveToDB();
            instruktor.SaveToDB();
            return instruktor;
        }

        /// <summary>
        /// Konto z symbolem i miejscem oraz przychód ilości sztuk po cenie w tym miejscu.
        /// </summary>
        internal static InwentaryzacjaOperacja NowyPrzychod(string nazwa, int ilosc, decimal cena)
        {
            InwentaryzacjaKonto konto = new InwentaryzacjaKonto { Numer = "K-" + nazwa, Opis = "Konto " + nazwa };
            konto.SaveToDB();
            InwentaryzacjaSymbol symbol = new InwentaryzacjaSymbol { InwentaryzacjaKonto = konto.GetCopy(), Symbol = "S-" + nazwa, Nazwa = "Namiot " + nazwa };
            symbol.SaveToDB();
            InwentaryzacjaMiejsce miejsce = new InwentaryzacjaMiejsce { Nazwa = "Magazyn " + nazwa, Adres = "Leśna 1" };
            miejsce.SaveToDB();
            JednostkaMiary szt = new JednostkaMiary { Skrot = "szt. " + nazwa };
            szt.SaveToDB();
            InwentaryzacjaOperacja przychod = new InwentaryzacjaOperacja { InwentaryzacjaSymbol = symbol.GetCopy(), InwentaryzacjaMiejsce = miejsce.GetCopy(),
                JednostkaMiary = szt, Przychodowa = true, Data = new DateTime(2034, 4, 1), Ilosc = ilosc, CenaJednostkowa = cena, NumerFabryczny = "NF-" + nazwa };
            przychod.SaveToDB();
            return przychod;
        }

        private static InwentaryzacjaSymbol Symbol(InwentaryzacjaOperacja operacja)
        {
            InwentaryzacjaSymbol symbol = operacja.InwentaryzacjaSymbol.GetCopy();
            symbol.UpdateFromDB();
            return symbol;
        }

        private static InwentaryzacjaKonto Konto(InwentaryzacjaOperacja operacja)
        {
            InwentaryzacjaKonto konto = operacja.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy();
            konto.UpdateFromDB();
            return konto;
        }

        [Fact]
        public void InstruktorZeStopniemFunkcjaOdznaczeniemIUprawnieniemJestZapisywanyArchiwizowanyIUsuwany()
        {
            Ui(() =>
            {
                byte[] zdjecie = { 137, 80, 78, 71, 1, 2, 3 };
                Adapter.BeginTransaction();
                Instruktor instruktor = new Instruktor { Stopien = "hm.", Zdjecie = zdjecie, DataWstapienia = new DateTime(2001, 9, 1), SkladkiDo = DateTime.Today.AddMonths(1) };
                instruktor.Klient.Nazwisko = "Kartotekowa";
                instruktor.Klient.Imie = "Ewa";
                instruktor.Klient.SaveToDB();
                instruktor.SaveToDB();
                new InstruktorStopien { Instruktor = instruktor.GetCopy(), Nazwa = "harcmistrz", Rozkaz = "L 1/2010", Data = new DateTime(2010, 1, 5) }.SaveToDB();
                new InstruktorFunkcja { Instruktor = instruktor.GetCopy(), Nazwa = "drużynowa", MianowanieData = new DateTime(2005, 9, 1) }.SaveToDB();
                new InstruktorOdznaczenie { Instruktor = instruktor.GetCopy(), Nazwa = "Krzyż za Zasługi", Data = new DateTime(2015, 5, 3) }.SaveToDB();
                new InstruktorUprawnienie { Instruktor = instruktor.GetCopy(), Nazwa = "wychowawca", NumerZaswiadczenia = "12/2012", WydanePrzez = "Kuratorium", Data = new DateTime(2012, 6, 1) }.SaveToDB();
                Adapter.CommitTransaction();

                Instruktor wczytany = new Instruktor { InstId = instruktor.InstId };
                wczytany.UpdateFromDB();
                Assert.Equal("Kartotekowa", wczytany.Klient.Nazwisko);
                Assert.Equal(zdjecie, wczytany.Zdjecie);
                Assert.Equal(new DateTime(2001, 9, 1), wczytany.DataWstapienia);
                Assert.Equal(InstruktorStanOplat.Oplacony, wczytany.StanOplat);
                Assert.Equal("harcmistrz", Adapter.PobierzListeStopniInstruktora(wczytany).Single().Nazwa);
                Assert.Equal("drużynowa", Adapter.PobierzListeFunkcjiInstruktora(wczytany).Single().Nazwa);
                Assert.Equal("Krzyż za Zasługi", Adapter.PobierzListeOdznaczenInstruktora(wczytany).Single().Nazwa);
                InstruktorUprawnienie uprawnienie = Adapter.PobierzListeUprawnienInstruktora(wczytany).Single();
                Assert.Equal(new[] { "wychowawca", "12/2012", "Kuratorium" }, new[] { uprawnienie.Nazwa, uprawnienie.NumerZaswiadczenia, uprawnienie.WydanePrzez });

                // lista nie niesie zdjęcia, a zapis tak pobranego instruktora go nie kasuje
                Instruktor zListy = Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kartotekowa ewa"), false).Single();
                Assert.Null(zListy.Zdjecie);
                zListy.Archiwum = true;
                zListy.SaveToDB();
                Assert.Empty(Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kartotekowa"), false));
                Assert.Equal(new[] { instruktor.InstId }, Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kartotekowa"), true).Select(i => i.InstId));
                wczytany.UpdateFromDB();
                Assert.Equal(zdjecie, wczytany.Zdjecie);

                wczytany.DeleteFromDB();
                Assert.Empty(Adapter.PobierzListeInstruktorow(Utils.FormatFilter("kartotekowa"), true));
                Assert.Empty(Adapter.PobierzListeUprawnienInstruktora(wczytany));
            });
        }

        [Fact]
        public void WplataSkladkiPrzesuwaOplacenieIZaleglosciAZwrotJestUjemny()
        {
            Ui(() =>
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();
                hufiec.InstruktorKwotaSkladkiMies = 10;
                hufiec.SaveToDB();
                Instruktor instruktor = NowyInstruktor("Składkowa", DateTime.Today.AddMonths(-3).AddDays(-1));
                instruktor.UpdateFromDB();
                Assert.Equal(30, instruktor.SkladkiZalegle);
                Assert.Equal(InstruktorStanOplat.Nieoplacony, instruktor.StanOplat);

                Kp kp = new Kp { Numer = "KP-SKL", Data = DateTime.Today, Kwota = 40 };
                kp.SaveToDB();
                Adapter.BeginTransaction();
                WplataInstruktora wplata = new WplataInstruktora { Instruktor = instruktor.GetCopy(), Data = DateTime.Today, Kwota = 40, Kp = kp.GetCopy() };
                wplata.SaveToDB();
                wplata.Instruktor.UpdateFromDB();
                wplata.Instruktor.SkladkiDo = DateTime.Today.AddMonths(1);
                wplata.Instruktor.SaveToDB();
                Adapter.CommitTransaction();
                instruktor.UpdateFromDB();
                Assert.Equal(DateTime.Today.AddMonths(1), instruktor.SkladkiDo);
                Assert.Equal(0, instruktor.SkladkiZalegle);
                Assert.Equal(string.Empty, instruktor.SkladkiZalegleStr);

                WplataInstruktora zwrot = new WplataInstruktora { Instruktor = instruktor.GetCopy(), Data = DateTime.Today, Kwota = -10, NumerPrzelewu = "PRZ-SKL" };
                zwrot.SaveToDB();
                instruktor.SkladkiDo = DateTime.Today.AddMonths(-1).AddDays(-1);
                instruktor.SaveToDB();
                instruktor.UpdateFromDB();
                Assert.Equal(10, instruktor.SkladkiZalegle);
                List<WplataInstruktora> wplaty = Adapter.PobierzListeWplatInstruktora(instruktor);
                Assert.Equal(new[] { 40.0, -10.0 }, wplaty.Select(w => w.Kwota));
                Assert.Equal(new[] { "KP-SKL", string.Empty }, wplaty.Select(w => w.Kp.Numer));
                Assert.Equal(new[] { kp.KpId, 0 }, wplaty.Select(w => w.KpId));

                // kto nigdy nie płacił, zalega od wstąpienia; bez daty wstąpienia nie zalega
                Instruktor nowy = NowyInstruktor("Nieopłacona", Utils.MinDate);
                nowy.UpdateFromDB();
                Assert.Equal(0, nowy.SkladkiZalegle);
                nowy.DataWstapienia = DateTime.Today.AddMonths(-2).AddDays(-1);
                nowy.SaveToDB();
                nowy.UpdateFromDB();
                Assert.Equal(20, nowy.SkladkiZalegle);
            });
        }

        [Fact]
        public void PrzychodZwiekszaStanIWartoscARozchodJeZmniejsza()
        {
            Ui(() =>
            {
                InwentaryzacjaOperacja przychod = NowyPrzychod("ROZ", 5, 20);
                Assert.Equal(1, przychod.Numer);
                Assert.Equal(5, przychod.StanAktualny);
                Assert.Equal(new[] { 5m, 100m, 100m }, new[] { Symbol(przychod).Stan, Symbol(przychod).Wartosc, Konto(przychod).Wartosc });

                InwentaryzacjaOperacja rozchod = przychod.GetCopy();
                rozchod.InopId = 0;
                rozchod.Przychodowa = false;
                rozchod.PrzychodInopId = przychod.InopId;
                rozchod.Ilosc = 2;
                rozchod.SaveToDB();
                Assert.Equal(new[] { 2, 1, 3 }, new[] { rozchod.Numer, rozchod.PrzychodNumer, rozchod.StanAktualny });
                przychod.UpdateFromDB();
                Assert.Equal(3, przychod.StanAktualny);
                Assert.Equal(new[] { 3m, 60m, 60m }, new[] { Symbol(przychod).Stan, Symbol(przychod).Wartosc, Konto(przychod).Wartosc });

                List<InwentaryzacjaOperacja> ksiega = Adapter.InwentaryzacjaOperacjaLista(Konto(przychod), new InwentaryzacjaSymbol(), new InwentaryzacjaMiejsce(), Utils.EmptyFilter, false);
                Assert.Equal(new[] { przychod.InopId, rozchod.InopId }, ksiega.Select(o => o.InopId));
                Assert.Equal(new[] { 5, 3 }, ksiega.Select(o => o.IloscStanPoOperacji));
                Assert.Equal(new[] { 100m, 60m }, ksiega.Select(o => o.WartoscStanPoOperacji));
                Assert.Equal(new[] { "Magazyn ROZ", "Magazyn ROZ" }, ksiega.Select(o => o.InwentaryzacjaMiejsce.Nazwa));
                Assert.Equal(new[] { "S-ROZ" }, Adapter.InwentaryzacjaSymbolLista(new InwentaryzacjaKonto(), Utils.FormatFilter("namiot roz")).Select(s => s.Symbol));
                Assert.Equal(60m, Adapter.InwentaryzacjaKontoLista(Utils.FormatFilter("konto roz")).Single().Wartosc);
            });
        }

        [Fact]
        public void PrzeniesienieZostawiaStanWNowymMiejscuAZlikwidowaneSaUkryte()
        {
            Ui(() =>
            {
                InwentaryzacjaOperacja przychod = NowyPrzychod("PRZ", 4, 50);
                InwentaryzacjaMiejsce stare = przychod.InwentaryzacjaMiejsce.GetCopy();
                InwentaryzacjaMiejsce nowe = new InwentaryzacjaMiejsce { Nazwa = "Harcówka PRZ" };
                nowe.SaveToDB();

                InwentaryzacjaOperacja przeniesiona = przychod.GetCopy();
                przeniesiona.UpdateFromDB();
                przeniesiona.Data = new DateTime(2034, 5, 1);
                przeniesiona.InwentaryzacjaMiejsce = nowe.GetCopy();
                przeniesiona.Uwagi = "do harcówki";
                przeniesiona.Przeniesienie();
                Assert.NotEqual(przychod.InopId, przeniesiona.InopId);
                Assert.Equal(new[] { 3, 4 }, new[] { przeniesiona.Numer, przeniesiona.StanAktualny });
                Assert.True(przeniesiona.Przychodowa);
                przychod.UpdateFromDB();
                Assert.Equal(0, przychod.StanAktualny);
                Assert.Equal(new[] { 4m, 200m, 200m }, new[] { Symbol(przychod).Stan, Symbol(przychod).Wartosc, Konto(przychod).Wartosc });

                Func<InwentaryzacjaMiejsce, bool, int[]> wMiejscu = (miejsce, zlikwidowane) =>
                    Adapter.InwentaryzacjaOperacjaLista(new InwentaryzacjaKonto(), new InwentaryzacjaSymbol(), miejsce, Utils.EmptyFilter, zlikwidowane).Select(o => o.InopId).ToArray();
                Assert.Equal(new[] { przeniesiona.InopId }, wMiejscu(nowe, false));
                Assert.Empty(wMiejscu(stare, false));
                Assert.Equal(new[] { przychod.InopId, przeniesiona.InopId - 1 }, wMiejscu(stare, true));
            });
        }
    }
}
