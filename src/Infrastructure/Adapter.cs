/*
 * Moves business objects between the client and a PostgreSQL database through one open connection,
 * with an optional current transaction. On reads, Polecenie binds arguments positionally as @p0,
 * @p1 and so on. Xml then turns each result row into an XML element, and PobierzListe passes that
 * XML to Controller's deserializer. On writes, Wartosci serializes the object and matches its
 * attributes against the table's columns, which Kolumny reads from information_schema and caches.
 * Dodaj and Modyfikuj send the column names and values as two text arrays, and the server casts
 * them to the column types. The public per-entity methods choose a base table for writes, a view
 * for reads and the SQL for each filtered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Npgsql;
using DRANEREL.Business;
using DRANEREL.Properties;

namespace DRANEREL.Infrastructure
{
    /// <summary>
    /// Adapter danych na potrzeby komunikacji klienta z serwerem (PostgreSQL).
    /// Wiersze wyników wędrują jako XML: element nazwany jak [XmlRoot] klasy, atrybut na każdą kolumnę różną od NULL
    /// (Controller.Deserialize/DeserializeList); zapisy biorą wartości kolumn z atrybutów obiektu (Controller.Serialize).
    /// </summary>
    public partial class Adapter
    {
        /// <summary>
        /// Opened by the constructor and used by every instance command. Calls made between
        /// BeginTransaction and Commit/Rollback also carry transakcja.
        /// </summary>
        private NpgsqlConnection polaczenie;
        /// <summary>
        /// Null outside a transaction. Polecenie passes it to each command, so while it is set
        /// every command joins the same transaction.
        /// </summary>
        private NpgsqlTransaction transakcja;
        /// <summary>
        /// Cache keyed by table or view name. Each entry lists the columns in ordinal order as {
        /// column_name, data_type, is_nullable }. Kolumny fills an entry on first use and reuses it
        /// afterwards.
        /// </summary>
        private Dictionary<string, List<string[]>> kolumnyTabel = new Dictionary<string, List<string[]>>();

        /// <summary>
        /// Connects at once. A failure surfaces as the wrapped exception from Polacz, with the
        /// database and host in its message.
        /// </summary>
        public Adapter(ConnectionInfo connectionInfo)
        {
            polaczenie = Polacz(connectionInfo.GetSqlConnectionString());
        }

        /// <summary>
        /// Finds the system instance whose guid matches the trimmed identifier. The query runs on a
        /// separate, short-lived connection to the master database, not on an adapter's connection,
        /// so it can be called before any Adapter exists. Returns null when no row matches. The
        /// extra column moment_pobrania_danych records the server's local time at the moment of
        /// reading.
        /// </summary>
        public static InstancjaSystemu GetDatabaseName(string identyfikator)
        {
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            csb.Host = Settings.Default.ServerAddress;
            csb.Database = Utils.MasterDatabaseName;
            csb.Username = Utils.MasterDatabaseName;
            csb.Password = Utils.ApplicationKey;
            // The using block disposes the master connection once the single lookup is done.
            using (NpgsqlConnection polaczenieMaster = Polacz(csb.ToString()))
            {
                // No transaction applies here. The element name is given explicitly instead of
                // being read from the type's XmlRoot.
                List<InstancjaSystemu> lista = Controller.Instance.DeserializeList<InstancjaSystemu>(Xml(polaczenieMaster, null, "instancja_systemu",
                    "SELECT *, localtimestamp AS moment_pobrania_danych FROM instancja_systemu WHERE guid = @p0", identyfikator.Trim()));
                return lista.Count > 0 ? lista[0] : null;
            }
        }

        #region Transakcje

        /// <summary>
        /// Set only by BeginTransaction and cleared by CommitTransaction and RollbackTransaction.
        /// </summary>
        public bool IsInTransaction { get; private set; }

        /// <summary>
        /// Npgsql allows one transaction per connection, so a second call before a commit or
        /// rollback is rejected by the driver.
        /// </summary>
        public void BeginTransaction()
        {
            transakcja = polaczenie.BeginTransaction();
            IsInTransaction = true;
        }

        /// <summary>
        /// Requires an earlier BeginTransaction, because transakcja is dereferenced directly. If
        /// Commit throws, the field and the flag stay set, so the caller can still roll back. The
        /// notifier is told only after a successful commit.
        /// </summary>
        public void CommitTransaction()
        {
            transakcja.Commit();
            transakcja = null;
            IsInTransaction = false;
            Controller.Instance.Notifier.TransactionCommited();
        }

        /// <summary>
        /// Tolerates being called without an open transaction. The flag is cleared and the notifier
        /// is told in every case.
        /// </summary>
        public void RollbackTransaction()
        {
            if (transakcja != null)
            {
                transakcja.Rollback();
                transakcja = null;
            }
            IsInTransaction = false;
            Controller.Instance.Notifier.TransactionRollbacked();
        }

        #endregion

        #region Użytkownicy

        /// <summary>
        /// The login is matched case-insensitively against the view. The password is compared for
        /// equality with uzytkownik.haslo exactly as given. One message covers both an unknown
        /// login and a wrong password. On success the passed object is filled through Assign and
        /// receives a new GUID string as its Sid.
        /// </summary>
        public void UzytkownikZaloguj(Uzytkownik uzytkownik, string login, string haslo)
        {
            List<Uzytkownik> lista = PobierzListe<Uzytkownik>("SELECT * FROM v_uzytkownik WHERE lower(login) = lower(@p0) AND uzyt_id IN (SELECT uzyt_id FROM uzytkownik WHERE haslo = @p1)", login, haslo);
            if (lista.Count == 0)
                throw new Exception("Nieprawidłowy login lub hasło.");
            uzytkownik.Assign(lista[0]);
            uzytkownik.Sid = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Updates by uzyt_id without checking the row count, so an unknown id changes nothing and
        /// reports no error.
        /// </summary>
        public void UzytkownikUstawHaslo(Uzytkownik uzytkownik, string haslo)
        {
            Wykonaj("UPDATE uzytkownik SET haslo = @p0 WHERE uzyt_id = @p1", haslo, uzytkownik.UzytId);
        }

        /// <summary>
        /// Every write goes to the base table, while PobierzUzytkownika reads the v_uzytkownik
        /// view. That view can carry more columns than the table, and Wartosci writes back only the
        /// columns the table has.
        /// </summary>
        public void DodajUzytkownika(Uzytkownik uzytkownik) { Dodaj(uzytkownik, "uzytkownik"); }

        public void ModyfikujUzytkownika(Uzytkownik uzytkownik) { Modyfikuj(uzytkownik, "uzytkownik"); }

        public void PobierzUzytkownika(Uzytkownik uzytkownik) { Pobierz(uzytkownik, "v_uzytkownik"); }

        public void UsunUzytkownika(Uzytkownik uzytkownik) { Usun(uzytkownik, "uzytkownik"); }

        /// <summary>
        /// filtr is used as an ILIKE pattern without change, so the caller supplies the wildcards,
        /// for example "%kow%". concat_ws skips NULL parts, so a missing first name still lets the
        /// login match.
        /// </summary>
        public List<Uzytkownik> PobierzListeUzytkownikow(string filtr)
        {
            return PobierzListe<Uzytkownik>("SELECT * FROM v_uzytkownik WHERE concat_ws(' ', login, imie, nazwisko) ILIKE @p0 ORDER BY login", filtr);
        }

        #endregion

        #region Hufiec

        /// <summary>
        /// Only reading and modifying are offered for the hufiec row.
        /// </summary>
        public void PobierzHufiec(Hufiec hufiec) { Pobierz(hufiec, "hufiec"); }

        public void ModyfikujHufiec(Hufiec hufiec) { Modyfikuj(hufiec, "hufiec"); }

        #endregion

        #region Słowniki: sezony, stawki VAT, jednostki miary

        public void DodajSezon(Sezon sezon) { Dodaj(sezon, "sezon"); }

        public void ModyfikujSezon(Sezon sezon) { Modyfikuj(sezon, "sezon"); }

        public void PobierzSezon(Sezon sezon) { Pobierz(sezon, "sezon"); }

        public void UsunSezon(Sezon sezon) { Usun(sezon, "sezon"); }

        /// <summary>
        /// The same pattern rule applies: the filter is matched against the name and notes joined
        /// by a space.
        /// </summary>
        public List<Sezon> PobierzListeSezonow(string filtr)
        {
            return PobierzListe<Sezon>("SELECT * FROM sezon WHERE concat_ws(' ', nazwa, notatki) ILIKE @p0 ORDER BY nazwa", filtr);
        }

        public void DodajVat(Vat vat) { Dodaj(vat, "vat"); }

        public void ModyfikujVat(Vat vat) { Modyfikuj(vat, "vat"); }

        public void PobierzVat(Vat vat) { Pobierz(vat, "vat"); }

        public void UsunVat(Vat vat) { Usun(vat, "vat"); }

        /// <summary>
        /// Ordered by rate first, so rates with the same percentage are listed by name.
        /// </summary>
        public List<Vat> PobierzListeVat(string filtr)
        {
            return PobierzListe<Vat>("SELECT * FROM vat WHERE nazwa ILIKE @p0 ORDER BY procent, nazwa", filtr);
        }

        public void DodajJednostkeMiary(JednostkaMiary jednostkaMiary) { Dodaj(jednostkaMiary, "jednostka_miary"); }

        public void ModyfikujJednostkeMiary(JednostkaMiary jednostkaMiary) { Modyfikuj(jednostkaMiary, "jednostka_miary"); }

        public void PobierzJednostkeMiary(JednostkaMiary jednostkaMiary) { Pobierz(jednostkaMiary, "jednostka_miary"); }

        public void UsunJednostkeMiary(JednostkaMiary jednostkaMiary) { Usun(jednostkaMiary, "jednostka_miary"); }

        public List<JednostkaMiary> PobierzListeJednostekMiar(string filtr)
        {
            // Units are listed by abbreviation.
            return PobierzListe<JednostkaMiary>("SELECT * FROM jednostka_miary WHERE concat_ws(' ', skrot, nazwa) ILIKE @p0 ORDER BY skrot", filtr);
        }

        #endregion

        #region Klienci

        public void DodajKlienta(Klient klient) { Dodaj(klient, "klient"); }

        public void ModyfikujKlienta(Klient klient) { Modyfikuj(klient, "klient"); }

        public void PobierzKlienta(Klient klient) { Pobierz(klient, "klient"); }

        public void UsunKlienta(Klient klient) { Usun(klient, "klient"); }

        public List<Klient> PobierzListeKlientow(string filtr)
        {
            // One pattern is tested against all these fields joined by spaces. For example,
            // "%Kraków%" matches a client whose town or street contains that word.
            return PobierzListe<Klient>("SELECT * FROM klient WHERE concat_ws(' ', nazwisko, imie, adres_miejscowosc, adres_ulica, telefon1, telefon2, email, pesel, nip) ILIKE @p0 ORDER BY nazwisko, imie", filtr);
        }

        #endregion

        #region Obozy

        public void DodajOboz(Oboz oboz) { Dodaj(oboz, "oboz"); }

        public void ModyfikujOboz(Oboz oboz) { Modyfikuj(oboz, "oboz"); }

        public void PobierzOboz(Oboz oboz) { Pobierz(oboz, "v_oboz"); }

        public void UsunOboz(Oboz oboz) { Usun(oboz, "oboz"); }

        /// <summary>
        /// Obozy sezonu; sezon o identyfikatorze 0 oznacza wszystkie obozy albo, gdy aktywne, obozy aktywnych sezonów.
        /// </summary>
        public List<Oboz> PobierzListeObozow(Sezon sezon, string filtr, bool aktywne)
        {
            // AND binds tighter than OR. With SezoId 5, only season 5 is returned. With 0 and
            // aktywne false, every camp is returned. With 0 and aktywne true, only camps in
            // seasons flagged aktywny are returned. The second concat_ws also lets a hyphenated
            // symbol such as "A-1-x" match.
            return PobierzListe<Oboz>("SELECT * FROM v_oboz WHERE (sezo_id = @p0 OR @p0 = 0 AND (NOT @p1 OR sezo_id IN (SELECT sezo_id FROM sezon WHERE aktywny)))"
                + " AND concat_ws(' ', symbol1, symbol2, symbol3, concat_ws('-', symbol1, symbol2, symbol3), nazwa, miejscowosc) ILIKE @p2 ORDER BY symbol1, symbol2, symbol3", sezon.SezoId, aktywne, filtr);
        }

        #endregion

        #region Uczestnicy i płatnicy

        public void DodajUczestnika(Uczestnik uczestnik) { Dodaj(uczestnik, "uczestnik"); }

        public void ModyfikujUczestnika(Uczestnik uczestnik) { Modyfikuj(uczestnik, "uczestnik"); }

        public void PobierzUczestnika(Uczestnik uczestnik) { Pobierz(uczestnik, "v_uczestnik"); }

        public void UsunUczestnika(Uczestnik uczestnik) { Usun(uczestnik, "uczestnik"); }

        /// <summary>
        /// Uczestnicy obozu (obóz o identyfikatorze 0: wszystkich obozów); symbole obozu to początki symboli (puste: dowolne).
        /// </summary>
        public List<Uczestnik> PobierzListeUczestnikow(Oboz oboz, string filtr, string symbol1, string symbol2, string symbol3)
        {
            // Each symbol is a prefix: "A" matches "A1" and "AB", and an empty string matches
            // anything. A null symbol binds as SQL NULL, and NULL || '%' is NULL, so no row
            // matches that condition. ucze_id breaks ties between people with the same name.
            return PobierzListe<Uczestnik>("SELECT * FROM v_uczestnik WHERE (oboz_id = @p0 OR @p0 = 0) AND concat_ws(' ', kli_nazwisko, kli_imie) ILIKE @p1"
                + " AND oboz_symbol1 ILIKE @p2 || '%' AND oboz_symbol2 ILIKE @p3 || '%' AND oboz_symbol3 ILIKE @p4 || '%' ORDER BY kli_nazwisko, kli_imie, ucze_id",
                oboz.ObozId, filtr, symbol1, symbol2, symbol3);
        }

        public List<Uczestnik> PobierzListeUczestnikowDoRaportu(List<Uczestnik> listaUczestnikow)
        {
            // The ids are bound as an integer array. WITH ORDINALITY numbers them, so the result
            // keeps the input order instead of sorting by name. Ids missing from the view are
            // dropped, repeated ids yield repeated rows, and an empty input list gives an empty
            // result.
            return PobierzListe<Uczestnik>("SELECT v.* FROM unnest(@p0) WITH ORDINALITY l(ucze_id, nr) JOIN v_uczestnik v ON v.ucze_id = l.ucze_id ORDER BY l.nr",
                listaUczestnikow.Select(u => u.UczeId).ToArray());
        }

        public void DodajPlatnika(Platnik platnik) { Dodaj(platnik, "platnik"); }

        public void ModyfikujPlatnika(Platnik platnik) { Modyfikuj(platnik, "platnik"); }

        public void PobierzPlatnika(Platnik platnik) { Pobierz(platnik, "v_platnik"); }

        public void UsunPlatnika(Platnik platnik) { Usun(platnik, "platnik"); }

        public List<Platnik> PobierzListePlatnikow(Uczestnik uczestnik)
        {
            // All payers of one participant, in the order they were created.
            return PobierzListe<Platnik>("SELECT * FROM v_platnik WHERE ucze_id = @p0 ORDER BY plat_id", uczestnik.UczeId);
        }

        #endregion

        #region Wpłaty

        public void DodajWplate(Wplata wplata) { Dodaj(wplata, "wplata"); }

        public void ModyfikujWplate(Wplata wplata) { Modyfikuj(wplata, "wplata"); }

        public void PobierzWplate(Wplata wplata) { Pobierz(wplata, "v_wplata"); }

        public void UsunWplate(Wplata wplata) { Usun(wplata, "wplata"); }

        public List<Wplata> PobierzListeWplat(Uczestnik uczestnik)
        {
            // Payments are ordered by date, with the id keeping same-day entries stable.
            return PobierzListe<Wplata>("SELECT * FROM v_wplata WHERE ucze_id = @p0 ORDER BY data, wpla_id", uczestnik.UczeId);
        }

        #endregion

        #region Kasa: KP i KW

        public void DodajKp(Kp kp) { Dodaj(kp, "kp"); }

        public void ModyfikujKp(Kp kp) { Modyfikuj(kp, "kp"); }

        public void PobierzKp(Kp kp) { Pobierz(kp, "v_kp"); }

        public void UsunKp(Kp kp) { Usun(kp, "kp"); }

        public List<Kp> PobierzListeKp(string filtr, DateTime od, DateTime @do)
        {
            // The parameters follow the argument order: filtr is @p0 and the dates are @p1 and
            // @p2. BETWEEN includes both ends of the range.
            return PobierzListe<Kp>("SELECT * FROM v_kp WHERE data BETWEEN @p1 AND @p2 AND concat_ws(' ', numer, klient_nazwa, klient_adres, tytulem) ILIKE @p0 ORDER BY data, kp_id", filtr, od, @do);
        }

        public void DodajKw(Kw kw) { Dodaj(kw, "kw"); }

        public void ModyfikujKw(Kw kw) { Modyfikuj(kw, "kw"); }

        public void PobierzKw(Kw kw) { Pobierz(kw, "v_kw"); }

        public void UsunKw(Kw kw) { Usun(kw, "kw"); }

        public List<Kw> PobierzListeKw(string filtr, DateTime od, DateTime @do)
        {
            return PobierzListe<Kw>("SELECT * FROM v_kw WHERE data BETWEEN @p1 AND @p2 AND concat_ws(' ', numer, klient_nazwa, klient_adres, tytulem) ILIKE @p0 ORDER BY data, kw_id", filtr, od, @do);
        }

        /// <summary>
        /// Proponowany numer dokumentu ("kp", "kw", "faktura", "korekta") z podaną datą, według wzorców numeracji hufca.
        /// </summary>
        public string Numeracja(string rodzaj, DateTime data)
        {
            // The date is cast to date, so its time of day is ignored. The number is computed by
            // the server function numeracja, and this method only returns its text.
            return (string)Wykonaj("SELECT numeracja(@p0, @p1::date)", rodzaj, data);
        }

        #endregion

        #region Faktury

        public void DodajFakture(Faktura faktura) { Dodaj(faktura, "faktura"); }

        public void ModyfikujFakture(Faktura faktura) { Modyfikuj(faktura, "faktura"); }

        public void PobierzFakture(Faktura faktura) { Pobierz(faktura, "v_faktura"); }

        public void UsunFakture(Faktura faktura) { Usun(faktura, "faktura"); }

        public List<Faktura> PobierzListeFaktur(string filtr, DateTime od, DateTime @do)
        {
            // The date range applies to data_wystawienia. The filter is matched against the number
            // and the buyer's name, address and NIP.
            return PobierzListe<Faktura>("SELECT * FROM v_faktura WHERE data_wystawienia BETWEEN @p1 AND @p2 AND concat_ws(' ', numer, nabywca_nazwa, nabywca_adres, nabywca_nip) ILIKE @p0 ORDER BY data_wystawienia, fakt_id", filtr, od, @do);
        }

        /// <summary>
        /// Zapisuje w fakturze sumy jej linii (netto, VAT, brutto) i pobiera ją z bazy.
        /// </summary>
        public void FakturaGenerujPodsumowanieVat(Faktura faktura)
        {
            // @p0 is used twice: once to sum the lines and once to pick the invoice. COALESCE
            // writes zeros for an invoice with no lines instead of NULL totals. The reload
            // afterwards refreshes the caller's object with the stored sums and the view's derived
            // columns.
            Wykonaj("UPDATE faktura SET (netto, brutto, vat) = (SELECT COALESCE(sum(netto), 0), COALESCE(sum(brutto), 0), COALESCE(sum(vat), 0) FROM faktura_linia WHERE fakt_id = @p0) WHERE fakt_id = @p0", faktura.FaktId);
            PobierzFakture(faktura);
        }

        public List<FakturaVat> PobierzListePodsumowanVat(Faktura faktura)
        {
            // One row per VAT rate of the invoice, taken from the view and ordered by the rate
            // percentage.
            return PobierzListe<FakturaVat>("SELECT * FROM v_faktura_vat WHERE fakt_id = @p0 ORDER BY vat_procent", faktura.FaktId);
        }

        public void DodajLinieFaktury(FakturaLinia fakturaLinia) { Dodaj(fakturaLinia, "faktura_linia"); }

        public void ModyfikujLinieFaktury(FakturaLinia fakturaLinia) { Modyfikuj(fakturaLinia, "faktura_linia"); }

        public void PobierzLinieFaktury(FakturaLinia fakturaLinia) { Pobierz(fakturaLinia, "v_faktura_linia"); }

        public void UsunLinieFaktury(FakturaLinia fakturaLinia) { Usun(fakturaLinia, "faktura_linia"); }

        public List<FakturaLinia> PobierzListeLiniiFaktury(Faktura faktura)
        {
            // Lines are ordered by lp, with fali_id breaking ties when two lines share the same
            // lp.
            return PobierzListe<FakturaLinia>("SELECT * FROM v_faktura_linia WHERE fakt_id = @p0 ORDER BY lp, fali_id", faktura.FaktId);
        }

        #endregion

        #region Instruktorzy

        public void DodajInstruktora(Instruktor instruktor) { Dodaj(instruktor, "instruktor"); }

        public void ModyfikujInstruktora(Instruktor instruktor) { Modyfikuj(instruktor, "instruktor"); }

        public void PobierzInstruktora(Instruktor instruktor) { Pobierz(instruktor, "v_instruktor"); }

        public void UsunInstruktora(Instruktor instruktor) { Usun(instruktor, "instruktor"); }

        /// <summary>
        /// Instruktorzy z archiwum albo spoza niego, bez zdjęć.
        /// </summary>
        public List<Instruktor> PobierzListeInstruktorow(string filtr, bool archiwum)
        {
            // The archive flag is @p1 and the filter is @p0. Reads use v_instruktor_lista rather
            // than v_instruktor, the view used for a single instructor.
            return PobierzListe<Instruktor>("SELECT * FROM v_instruktor_lista WHERE archiwum = @p1 AND concat_ws(' ', kli_nazwisko, kli_imie, stopien) ILIKE @p0 ORDER BY kli_nazwisko, kli_imie, inst_id", filtr, archiwum);
        }

        public void DodajStopienInstruktora(InstruktorStopien instruktorStopien) { Dodaj(instruktorStopien, "instruktor_stopien"); }

        public void ModyfikujStopienInstruktora(InstruktorStopien instruktorStopien) { Modyfikuj(instruktorStopien, "instruktor_stopien"); }

        public void PobierzStopienInstruktora(InstruktorStopien instruktorStopien) { Pobierz(instruktorStopien, "instruktor_stopien"); }

        public void UsunStopienInstruktora(InstruktorStopien instruktorStopien) { Usun(instruktorStopien, "instruktor_stopien"); }

        public List<InstruktorStopien> PobierzListeStopniInstruktora(Instruktor instruktor)
        {
            // Degrees, functions, decorations and permissions are read straight from their tables,
            // each ordered by its own date with the id as a tiebreaker.
            return PobierzListe<InstruktorStopien>("SELECT * FROM instruktor_stopien WHERE inst_id = @p0 ORDER BY data, isto_id", instruktor.InstId);
        }

        public void DodajFunkcjeInstruktora(InstruktorFunkcja instruktorFunkcja) { Dodaj(instruktorFunkcja, "instruktor_funkcja"); }

        public void ModyfikujFunkcjeInstruktora(InstruktorFunkcja instruktorFunkcja) { Modyfikuj(instruktorFunkcja, "instruktor_funkcja"); }

        public void PobierzFunkcjeInstruktora(InstruktorFunkcja instruktorFunkcja) { Pobierz(instruktorFunkcja, "instruktor_funkcja"); }

        public void UsunFunkcjeInstruktora(InstruktorFunkcja instruktorFunkcja) { Usun(instruktorFunkcja, "instruktor_funkcja"); }

        public List<InstruktorFunkcja> PobierzListeFunkcjiInstruktora(Instruktor instruktor)
        {
            return PobierzListe<InstruktorFunkcja>("SELECT * FROM instruktor_funkcja WHERE inst_id = @p0 ORDER BY mianowanie_data, infu_id", instruktor.InstId);
        }

        public void DodajOdznaczenieInstruktora(InstruktorOdznaczenie instruktorOdznaczenie) { Dodaj(instruktorOdznaczenie, "instruktor_odznaczenie"); }

        public void ModyfikujOdznaczenieInstruktora(InstruktorOdznaczenie instruktorOdznaczenie) { Modyfikuj(instruktorOdznaczenie, "instruktor_odznaczenie"); }

        public void PobierzOdznaczenieInstruktora(InstruktorOdznaczenie instruktorOdznaczenie) { Pobierz(instruktorOdznaczenie, "instruktor_odznaczenie"); }

        public void UsunOdznaczenieInstruktora(InstruktorOdznaczenie instruktorOdznaczenie) { Usun(instruktorOdznaczenie, "instruktor_odznaczenie"); }

        public List<InstruktorOdznaczenie> PobierzListeOdznaczenInstruktora(Instruktor instruktor)
        {
            return PobierzListe<InstruktorOdznaczenie>("SELECT * FROM instruktor_odznaczenie WHERE inst_id = @p0 ORDER BY data, inod_id", instruktor.InstId);
        }

        public void DodajUprawnienieInstruktora(InstruktorUprawnienie instruktorUprawnienie) { Dodaj(instruktorUprawnienie, "instruktor_uprawnienie"); }

        public void ModyfikujUprawnienieInstruktora(InstruktorUprawnienie instruktorUprawnienie) { Modyfikuj(instruktorUprawnienie, "instruktor_uprawnienie"); }

        public void PobierzUprawnienieInstruktora(InstruktorUprawnienie instruktorUprawnienie) { Pobierz(instruktorUprawnienie, "instruktor_uprawnienie"); }

        public void UsunUprawnienieInstruktora(InstruktorUprawnienie instruktorUprawnienie) { Usun(instruktorUprawnienie, "instruktor_uprawnienie"); }

        public List<InstruktorUprawnienie> PobierzListeUprawnienInstruktora(Instruktor instruktor)
        {
            return PobierzListe<InstruktorUprawnienie>("SELECT * FROM instruktor_uprawnienie WHERE inst_id = @p0 ORDER BY data, inup_id", instruktor.InstId);
        }

        /// <summary>
        /// Contributions can be added, changed, read and deleted, but no list method for them
        /// exists here.
        /// </summary>
        public void DodajSkladkeInstruktora(InstruktorSkladka instruktorSkladka) { Dodaj(instruktorSkladka, "instruktor_skladka"); }

        public void ModyfikujSkladkeInstruktora(InstruktorSkladka instruktorSkladka) { Modyfikuj(instruktorSkladka, "instruktor_skladka"); }

        public void PobierzSkladkeInstruktora(InstruktorSkladka instruktorSkladka) { Pobierz(instruktorSkladka, "instruktor_skladka"); }

        public void UsunSkladkeInstruktora(InstruktorSkladka instruktorSkladka) { Usun(instruktorSkladka, "instruktor_skladka"); }

        public void DodajWplateInstruktora(WplataInstruktora wplataInstruktora) { Dodaj(wplataInstruktora, "wplata_instruktora"); }

        public void ModyfikujWplateInstruktora(WplataInstruktora wplataInstruktora) { Modyfikuj(wplataInstruktora, "wplata_instruktora"); }

        public void PobierzWplateInstruktora(WplataInstruktora wplataInstruktora) { Pobierz(wplataInstruktora, "v_wplata_instruktora"); }

        public void UsunWplateInstruktora(WplataInstruktora wplataInstruktora) { Usun(wplataInstruktora, "wplata_instruktora"); }

        public List<WplataInstruktora> PobierzListeWplatInstruktora(Instruktor instruktor)
        {
            // The instructor's payments are ordered by date, then by id.
            return PobierzListe<WplataInstruktora>("SELECT * FROM v_wplata_instruktora WHERE inst_id = @p0 ORDER BY data, wpin_id", instruktor.InstId);
        }

        #endregion

        #region Inwentaryzacja

        public void InwentaryzacjaKontoDodaj(InwentaryzacjaKonto inwentaryzacjaKonto) { Dodaj(inwentaryzacjaKonto, "inwentaryzacja_konto"); }

        public void InwentaryzacjaKontoModyfikuj(InwentaryzacjaKonto inwentaryzacjaKonto) { Modyfikuj(inwentaryzacjaKonto, "inwentaryzacja_konto"); }

        public void InwentaryzacjaKontoPobierz(InwentaryzacjaKonto inwentaryzacjaKonto) { Pobierz(inwentaryzacjaKonto, "v_inwentaryzacja_konto"); }

        public void InwentaryzacjaKontoUsun(InwentaryzacjaKonto inwentaryzacjaKonto) { Usun(inwentaryzacjaKonto, "inwentaryzacja_konto"); }

        public List<InwentaryzacjaKonto> InwentaryzacjaKontoLista(string filtr)
        {
            // Accounts are filtered by number and description and ordered by number.
            return PobierzListe<InwentaryzacjaKonto>("SELECT * FROM v_inwentaryzacja_konto WHERE concat_ws(' ', numer, opis) ILIKE @p0 ORDER BY numer", filtr);
        }

        public void InwentaryzacjaSymbolDodaj(InwentaryzacjaSymbol inwentaryzacjaSymbol) { Dodaj(inwentaryzacjaSymbol, "inwentaryzacja_symbol"); }

        public void InwentaryzacjaSymbolModyfikuj(InwentaryzacjaSymbol inwentaryzacjaSymbol) { Modyfikuj(inwentaryzacjaSymbol, "inwentaryzacja_symbol"); }

        public void InwentaryzacjaSymbolPobierz(InwentaryzacjaSymbol inwentaryzacjaSymbol) { Pobierz(inwentaryzacjaSymbol, "v_inwentaryzacja_symbol"); }

        public void InwentaryzacjaSymbolUsun(InwentaryzacjaSymbol inwentaryzacjaSymbol) { Usun(inwentaryzacjaSymbol, "inwentaryzacja_symbol"); }

        /// <summary>
        /// Symbole konta (konto o identyfikatorze 0: wszystkich kont).
        /// </summary>
        public List<InwentaryzacjaSymbol> InwentaryzacjaSymbolLista(InwentaryzacjaKonto konto, string filtr)
        {
            // With InkoId 0, the (inko_id = @p0 OR @p0 = 0) condition is always true, so symbols
            // of every account are searched.
            return PobierzListe<InwentaryzacjaSymbol>("SELECT * FROM v_inwentaryzacja_symbol WHERE (inko_id = @p0 OR @p0 = 0) AND concat_ws(' ', symbol, nazwa) ILIKE @p1 ORDER BY symbol, insy_id", konto.InkoId, filtr);
        }

        public void InwentaryzacjaMiejsceDodaj(InwentaryzacjaMiejsce inwentaryzacjaMiejsce) { Dodaj(inwentaryzacjaMiejsce, "inwentaryzacja_miejsce"); }

        public void InwentaryzacjaMiejsceModyfikuj(InwentaryzacjaMiejsce inwentaryzacjaMiejsce) { Modyfikuj(inwentaryzacjaMiejsce, "inwentaryzacja_miejsce"); }

        public void InwentaryzacjaMiejscePobierz(InwentaryzacjaMiejsce inwentaryzacjaMiejsce) { Pobierz(inwentaryzacjaMiejsce, "inwentaryzacja_miejsce"); }

        public void InwentaryzacjaMiejsceUsun(InwentaryzacjaMiejsce inwentaryzacjaMiejsce) { Usun(inwentaryzacjaMiejsce, "inwentaryzacja_miejsce"); }

        public List<InwentaryzacjaMiejsce> InwentaryzacjaMiejsceLista(string filtr)
        {
            // Places are read straight from the table, filtered by name and address.
            return PobierzListe<InwentaryzacjaMiejsce>("SELECT * FROM inwentaryzacja_miejsce WHERE concat_ws(' ', nazwa, adres) ILIKE @p0 ORDER BY nazwa", filtr);
        }

        /// <summary>
        /// Dodaje operację (numer nadaje baza: kolejny w księdze konta) i pobiera ją z bazy.
        /// </summary>
        public void InwentaryzacjaOperacjaDodaj(InwentaryzacjaOperacja inwentaryzacjaOperacja)
        {
            // The reload fetches the number assigned by the database and the view's derived
            // columns into the same object.
            Dodaj(inwentaryzacjaOperacja, "inwentaryzacja_operacja");
            InwentaryzacjaOperacjaPobierz(inwentaryzacjaOperacja);
        }

        public void InwentaryzacjaOperacjaModyfikuj(InwentaryzacjaOperacja inwentaryzacjaOperacja)
        {
            // The object is reloaded after the update so that values derived by the view match the
            // stored row.
            Modyfikuj(inwentaryzacjaOperacja, "inwentaryzacja_operacja");
            InwentaryzacjaOperacjaPobierz(inwentaryzacjaOperacja);
        }

        public void InwentaryzacjaOperacjaPobierz(InwentaryzacjaOperacja inwentaryzacjaOperacja) { Pobierz(inwentaryzacjaOperacja, "v_inwentaryzacja_operacja"); }

        public void InwentaryzacjaOperacjaUsun(InwentaryzacjaOperacja inwentaryzacjaOperacja) { Usun(inwentaryzacjaOperacja, "inwentaryzacja_operacja"); }

        /// <summary>
        /// Operacje księgi; konto, symbol i miejsce o identyfikatorze 0 nie zawężają listy.
        /// Zlikwidowane (o aktualnym stanie 0) tylko, gdy pokazZlikwidowane.
        /// </summary>
        public List<InwentaryzacjaOperacja> InwentaryzacjaOperacjaLista(InwentaryzacjaKonto konto, InwentaryzacjaSymbol symbol, InwentaryzacjaMiejsce miejsce, string filtr, bool pokazZlikwidowane)
        {
            // Each zero id switches its own condition off. For example, konto 0, symbol 3 and
            // miejsce 0 return every operation with symbol 3 in any place. With pokazZlikwidowane
            // false, rows whose stan_aktualny is 0 are left out. The filter is @p3 and the flag is
            // @p4, matching the argument order.
            return PobierzListe<InwentaryzacjaOperacja>("SELECT * FROM v_inwentaryzacja_operacja WHERE (insy_inko_id = @p0 OR @p0 = 0) AND (insy_id = @p1 OR @p1 = 0) AND (inmi_id = @p2 OR @p2 = 0)"
                + " AND (@p4 OR stan_aktualny <> 0) AND concat_ws(' ', numer, insy_symbol, insy_nazwa, numer_fabryczny, symbol_i_nr_dowodu, inmi_nazwa, uwagi) ILIKE @p3 ORDER BY insy_inko_numer, numer, inop_id",
                konto.InkoId, symbol.InsyId, miejsce.InmiId, filtr, pokazZlikwidowane);
        }

        /// <summary>
        /// Przenosi ilość przychodu do innego miejsca (funkcja bazy inwentaryzacja_przeniesienie, w jednej transakcji);
        /// obiekt staje się nowym przychodem w nowym miejscu.
        /// </summary>
        public void InwentaryzacjaOperacjaPrzeniesienie(InwentaryzacjaOperacja inwentaryzacjaOperacja)
        {
            // The function receives the current operation id, the target place, the date cast to
            // date, the quantity and the notes, and returns an id. That id replaces InopId, and
            // the reload then fills the object from the row with that id.
            inwentaryzacjaOperacja.InopId = Convert.ToInt32(Wykonaj("SELECT inwentaryzacja_przeniesienie(@p0, @p1, @p2::date, @p3, @p4)", inwentaryzacjaOperacja.InopId,
                inwentaryzacjaOperacja.InmiId, inwentaryzacjaOperacja.Data, inwentaryzacjaOperacja.Ilosc, inwentaryzacjaOperacja.Uwagi));
            InwentaryzacjaOperacjaPobierz(inwentaryzacjaOperacja);
        }

        #endregion

        #region Podpowiedzi

        /// <summary>
        /// Hints come from names already entered for camps.
        /// </summary>
        public List<Podpowiedz> PobierzListePodpowiedziNazwaObozu() { return PobierzListePodpowiedzi("nazwa", "oboz"); }

        public List<Podpowiedz> PobierzListePodpowiedziMiejscowoscObozu() { return PobierzListePodpowiedzi("miejscowosc", "oboz"); }

        /// <summary>
        /// PKWiU codes already used on invoice lines.
        /// </summary>
        public List<Podpowiedz> PobierzListePodpowiedziPkwiu() { return PobierzListePodpowiedzi("pkwiu", "faktura_linia"); }

        /// <summary>
        /// Różne niepuste wartości kolumny, już wpisane, w porządku alfabetycznym.
        /// </summary>
        private List<Podpowiedz> PobierzListePodpowiedzi(string kolumna, string tabela)
        {
            // Column and table names cannot be bound as parameters, so they are spliced into the
            // text; the three callers above pass fixed names. row_number gives synthetic ids 1..n
            // in name order. The <> '' test drops empty strings, and it drops NULLs too, because a
            // comparison with NULL is not true.
            return PobierzListe<Podpowiedz>("SELECT row_number() OVER (ORDER BY nazwa) AS podp_id, nazwa FROM (SELECT DISTINCT " + kolumna + " AS nazwa FROM " + tabela + " WHERE " + kolumna + " <> '') t ORDER BY nazwa");
        }

        #endregion

        #region Wiersze jako XML

        /// <summary>
        /// On failure the message names the database and host from the connection string and keeps
        /// the driver's exception as the inner exception.
        /// </summary>
        private static NpgsqlConnection Polacz(string connectionString)
        {
            NpgsqlConnection nowePolaczenie = new NpgsqlConnection(connectionString);
            try
            {
                nowePolaczenie.Open();
            }
            catch (Exception ex)
            {
                throw new Exception("Nie można połączyć się z bazą danych " + nowePolaczenie.Database + " na serwerze " + nowePolaczenie.Host + ": " + ex.Message, ex);
            }
            return nowePolaczenie;
        }

        private static NpgsqlCommand Polecenie(NpgsqlConnection p, NpgsqlTransaction t, string sql, object[] parametry)
        {
            NpgsqlCommand polecenie = new NpgsqlCommand(sql, p, t);
            for (int i = 0; i < parametry.Length; i++)
            {
                polecenie.Parameters.AddWithValue("p" + i, parametry[i] ?? DBNull.Value);
            }
            return polecenie;
        }

        /// <summary>
        /// Produces &lt;lista&gt; with one child per row, named element. A NULL column adds no
        /// attribute, so the deserializer leaves that property at its default.
        /// </summary>
        private static string Xml(NpgsqlConnection p, NpgsqlTransaction t, string element, string sql, params object[] parametry)
        {
            XElement lista = new XElement("lista");
            using (NpgsqlCommand polecenie = Polecenie(p, t, sql, parametry))
            using (NpgsqlDataReader czytnik = polecenie.ExecuteReader())
            {
                while (czytnik.Read())
                {
                    XElement wiersz = new XElement(element);
                    for (int i = 0; i < czytnik.FieldCount; i++)
                    {
                        // When a column name repeats, for example a view column also added by the
                        // query, only the first value is kept, because setting the attribute again
                        // would overwrite it.
                        if (!czytnik.IsDBNull(i) && wiersz.Attribute(czytnik.GetName(i)) == null)
                            wiersz.SetAttributeValue(czytnik.GetName(i), Tekst(czytnik.GetValue(i)));
                    }
                    lista.Add(wiersz);
                }
            }
            return lista.ToString();
        }

        /// <summary>
        /// Turns a database value into culture-independent text that the deserializer can read. A
        /// DateTime at exactly midnight uses Utils.DateFormat, and any other uses
        /// Utils.DateTimeFormat, so a timestamp at midnight is written like a date. Booleans become
        /// "true" or "false", and decimals and doubles use a dot, for example 12.5 becomes "12.5".
        /// Byte arrays become Base64.
        /// </summary>
        private static string Tekst(object wartosc)
        {
            if (wartosc is DateTime)
                return ((DateTime)wartosc).ToString(((DateTime)wartosc).TimeOfDay == TimeSpan.Zero ? Utils.DateFormat : Utils.DateTimeFormat);
            if (wartosc is bool)
                return XmlConvert.ToString((bool)wartosc);
            if (wartosc is decimal)
                return XmlConvert.ToString((decimal)wartosc);
            if (wartosc is double)
                return XmlConvert.ToString((double)wartosc);
            if (wartosc is byte[])
                return Convert.ToBase64String((byte[])wartosc);
            return Convert.ToString(wartosc, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// T must carry [XmlRoot]; otherwise indexing [0] throws. The ElementName must match what
        /// DeserializeList expects, or rows will not be read.
        /// </summary>
        private static string NazwaElementu(Type typ)
        {
            return ((XmlRootAttribute)typ.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
        }

        /// <summary>
        /// Runs in the current transaction when one is open.
        /// </summary>
        private List<T> PobierzListe<T>(string sql, params object[] parametry)
        {
            return Controller.Instance.DeserializeList<T>(Xml(polaczenie, transakcja, NazwaElementu(typeof(T)), sql, parametry));
        }

        /// <summary>
        /// Returns the first column of the first row, DBNull for a SQL NULL, and null when the
        /// statement returns no rows.
        /// </summary>
        private object Wykonaj(string sql, params object[] parametry)
        {
            using (NpgsqlCommand polecenie = Polecenie(polaczenie, transakcja, sql, parametry))
            {
                return polecenie.ExecuteScalar();
            }
        }

        /// <summary>
        /// Kolumny tabeli (nazwa, typ, czy dopuszcza NULL); pierwsza jest kluczem.
        /// </summary>
        private List<string[]> Kolumny(string tabela)
        {
            // Only the public schema is searched. An unknown name caches an empty list, so callers
            // indexing [0][0] fail. Views are looked up too: Pobierz treats a view's first column
            // as its key, so each view must list its key first.
            if (!kolumnyTabel.ContainsKey(tabela))
            {
                List<string[]> kolumny = new List<string[]>();
                using (NpgsqlCommand polecenie = Polecenie(polaczenie, transakcja, "SELECT column_name, data_type, is_nullable FROM information_schema.columns WHERE table_schema = 'public' AND table_name = @p0 ORDER BY ordinal_position", new object[] { tabela }))
                using (NpgsqlDataReader czytnik = polecenie.ExecuteReader())
                {
                    while (czytnik.Read())
                        kolumny.Add(new string[] { czytnik.GetString(0), czytnik.GetString(1), czytnik.GetString(2) });
                }
                kolumnyTabel[tabela] = kolumny;
            }
            return kolumnyTabel[tabela];
        }

        /// <summary>
        /// Kolumny tabeli (bez klucza) i ich wartości wzięte z atrybutów zserializowanego obiektu;
        /// identyfikator 0 w kolumnie dopuszczającej NULL oznacza brak powiązania.
        /// </summary>
        private void Wartosci(BusinessObject obj, string tabela, List<string> nazwy, List<string> wartosci)
        {
            // The object is serialized, and its attributes are read by column name. A property
            // with no attribute, for example a null value, is skipped. On insert such a column
            // takes the table default, and on update it keeps its stored value.
            XElement atrybuty = XElement.Parse(Controller.Instance.Serialize(obj));
            // Skip(1) leaves out the key, so the key is never written and the database generates
            // it on insert.
            foreach (string[] kolumna in Kolumny(tabela).Skip(1))
            {
                XAttribute atrybut = atrybuty.Attribute(kolumna[0]);
                if (atrybut == null)
                    continue;
                string wartosc = atrybut.Value;
                // PostgreSQL accepts bytea input in hex form. For example, Base64 "AQI=" decodes
                // to bytes 01 02, which become "\x0102".
                if (kolumna[1] == "bytea")
                    wartosc = "\\x" + BitConverter.ToString(Convert.FromBase64String(wartosc)).Replace("-", string.Empty);
                else if (kolumna[1] == "integer" && kolumna[2] == "YES" && wartosc == "0")
                    wartosc = null;
                nazwy.Add(kolumna[0]);
                wartosci.Add(wartosc);
            }
        }

        /// <summary>
        /// json_object pairs the text array of names with the text array of values, for example
        /// [skrot, nazwa] with ["kg", "kilogram"]. json_populate_record then casts each value to
        /// the column type of the table's row type. A null value becomes SQL NULL. RETURNING gives
        /// the generated key, which becomes obj.Id.
        /// </summary>
        private void Dodaj(BusinessObject obj, string tabela)
        {
            List<string> nazwy = new List<string>(), wartosci = new List<string>();
            Wartosci(obj, tabela, nazwy, wartosci);
            string kolumny = string.Join(", ", nazwy);
            obj.Id = Convert.ToInt32(Wykonaj("INSERT INTO " + tabela + " (" + kolumny + ") SELECT " + kolumny + " FROM json_populate_record(NULL::" + tabela + ", json_object(@p0, @p1)) RETURNING " + Kolumny(tabela)[0][0],
                nazwy.ToArray(), wartosci.ToArray()));
        }

        /// <summary>
        /// The row-valued SET uses the same typed record as Dodaj. The CTE counts the updated rows,
        /// so 0 means no row had this key, and the method reports the object as deleted instead of
        /// silently doing nothing.
        /// </summary>
        private void Modyfikuj(BusinessObject obj, string tabela)
        {
            List<string> nazwy = new List<string>(), wartosci = new List<string>();
            Wartosci(obj, tabela, nazwy, wartosci);
            string kolumny = string.Join(", ", nazwy);
            if (Convert.ToInt32(Wykonaj("WITH z AS (UPDATE " + tabela + " SET (" + kolumny + ") = (SELECT " + kolumny + " FROM json_populate_record(NULL::" + tabela + ", json_object(@p0, @p1))) WHERE " + Kolumny(tabela)[0][0] + " = @p2 RETURNING 1) SELECT count(*) FROM z",
                nazwy.ToArray(), wartosci.ToArray(), obj.Id)) == 0)
                throw new Exception("Obiekt nie istnieje w bazie danych - został usunięty.");
        }

        /// <summary>
        /// SQLSTATE 23503 is a foreign key violation. It is turned into a message naming the table
        /// reported by the server. Other errors pass through unchanged, and deleting an id that
        /// does not exist succeeds without effect. Inside a transaction, the failed statement
        /// leaves PostgreSQL's transaction aborted until it is rolled back.
        /// </summary>
        private void Usun(BusinessObject obj, string tabela)
        {
            try
            {
                Wykonaj("DELETE FROM " + tabela + " WHERE " + Kolumny(tabela)[0][0] + " = @p0", obj.Id);
            }
            catch (PostgresException ex) when (ex.SqlState == "23503")
            {
                throw new Exception("Nie można usunąć, bo są z tym powiązane inne dane (" + ex.TableName + ").", ex);
            }
        }

        /// <summary>
        /// Wypełnia przekazany obiekt wszystkimi atrybutami (zapisanymi, powiązanymi i wyliczanymi) wiersza o jego identyfikatorze.
        /// </summary>
        private void Pobierz<T>(T obj, string widok) where T : BusinessObject
        {
            // The key column is taken from the view's first column and compared with obj.Id, which
            // fills the caller's own instance in place.
            Wypelnij(obj, PobierzListe<T>("SELECT * FROM " + widok + " WHERE " + Kolumny(widok)[0][0] + " = @p0", obj.Id));
        }

        /// <summary>
        /// Copies every writable [XmlAttribute] property from the freshly read instance, so code
        /// that holds a reference to obj sees the new values. A property whose column was NULL is
        /// overwritten with the deserializer's default. An empty list means the row no longer
        /// exists.
        /// </summary>
        private static void Wypelnij<T>(T obj, List<T> lista)
        {
            if (lista.Count == 0)
                throw new Exception("Obiekt nie istnieje w bazie danych - został usunięty.");
            foreach (PropertyInfo wlasciwosc in typeof(T).GetProperties())
            {
                if (wlasciwosc.IsDefined(typeof(XmlAttributeAttribute), false) && wlasciwosc.CanWrite)
                    wlasciwosc.SetValue(obj, wlasciwosc.GetValue(lista[0], null), null);
            }
        }

        #endregion
    }
}
