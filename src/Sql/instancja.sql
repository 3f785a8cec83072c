-- Baza danych instancji systemu (jednego hufca): tabela na klasę biznesową, kolumny nazwane jak atrybuty XML klasy.
-- Widoki v_* dają wszystkie atrybuty klasy (zapisane, powiązane i wyliczane); pierwsza kolumna to klucz.
-- Klasy bez atrybutów powiązanych i wyliczanych czyta się wprost z tabeli.

CREATE TABLE uzytkownik (
  uzyt_id serial PRIMARY KEY,
  login text NOT NULL,
  imie text NOT NULL DEFAULT '',
  nazwisko text NOT NULL DEFAULT '',
  administrator boolean NOT NULL DEFAULT false,
  haslo text);                               -- Utils.MD5Encode hasła; NULL, dopóki nie ustawiono
CREATE UNIQUE INDEX uzytkownik_login ON uzytkownik (lower(login));
CREATE VIEW v_uzytkownik AS SELECT uzyt_id, imie, nazwisko, login, administrator FROM uzytkownik;

-- Hufiec: jedyny wiersz (huf_id = 0), czytany i zapisywany z identyfikatorem 0.
-- Wzorce numeracji dokumentów (kpkw_numeracja_kp/_kw, faktura_numeracja_faktur/_korekt), zob. funkcja numeracja:
--   [NR] - kolejny numer, [RRRR] - rok daty dokumentu, [MM] - miesiąc daty dokumentu, reszta to zwykły tekst;
--   np. 'KP [NR]/[MM]/[RRRR]' daje 'KP 1/05/2024', 'KP 2/05/2024', ..., a od czerwca znowu 'KP 1/06/2024'.
CREATE TABLE hufiec (
  huf_id int PRIMARY KEY,
  faktura_sprzedawca_nazwa text NOT NULL DEFAULT '',
  faktura_sprzedawca_adres text NOT NULL DEFAULT '',
  faktura_sprzedawca_nip text NOT NULL DEFAULT '',
  faktura_miejsce_wystawienia text NOT NULL DEFAULT '',
  faktura_numeracja_faktur text NOT NULL DEFAULT '',
  faktura_numeracja_korekt text NOT NULL DEFAULT '',
  kpkw_numeracja_kp text NOT NULL DEFAULT '',
  kpkw_numeracja_kw text NOT NULL DEFAULT '',
  faktura_sprzedawca_telefon text NOT NULL DEFAULT '',
  faktura_sprzedawca_numer_konta text NOT NULL DEFAULT '',
  faktura_sprzedawca_bank text NOT NULL DEFAULT '',
  faktura_sprzedawca_dodatkowe text NOT NULL DEFAULT '',
  faktura_logo bytea,                        -- PNG; NULL, dopóki nie zapisano
  faktura_logo_wysokosc int NOT NULL DEFAULT 0,
  faktura_logo_szerokosc int NOT NULL DEFAULT 0,
  faktura_pkwiu_obozu text NOT NULL DEFAULT '',
  instruktor_kwota_skladki_mies numeric(14,2) NOT NULL DEFAULT 0);
INSERT INTO hufiec (huf_id, faktura_numeracja_faktur, faktura_numeracja_korekt, kpkw_numeracja_kp, kpkw_numeracja_kw)
  VALUES (0, '[NR]/[RRRR]', 'K [NR]/[RRRR]', 'KP [NR]/[RRRR]', 'KW [NR]/[RRRR]');

CREATE TABLE klient (
  kli_id serial PRIMARY KEY,
  imie text NOT NULL DEFAULT '',
  nazwisko text NOT NULL DEFAULT '',
  data_urodzenia_dzien text NOT NULL DEFAULT '',
  data_urodzenia_miesiac text NOT NULL DEFAULT '',
  data_urodzenia_rok text NOT NULL DEFAULT '',
  adres_miejscowosc text NOT NULL DEFAULT '',
  adres_ulica text NOT NULL DEFAULT '',
  adres_numer text NOT NULL DEFAULT '',
  adres_kod_pocztowy text NOT NULL DEFAULT '',
  adres_miejscowosc_poczta text NOT NULL DEFAULT '',
  korespondencja_miejscowosc text NOT NULL DEFAULT '',
  korespondencja_ulica text NOT NULL DEFAULT '',
  korespondecja_numer text NOT NULL DEFAULT '',   -- sic, jak atrybut klasy Klient
  korespondencja_kod_pocztowy text NOT NULL DEFAULT '',
  korespondencja_miejscowosc_poczta text NOT NULL DEFAULT '',
  telefon1 text NOT NULL DEFAULT '',
  telefon2 text NOT NULL DEFAULT '',
  email text NOT NULL DEFAULT '',
  pesel text NOT NULL DEFAULT '',
  nip text NOT NULL DEFAULT '',
  regon text NOT NULL DEFAULT '',
  notatki text NOT NULL DEFAULT '');
-- Kolumny klienta pod nazwami kli_*, jakie mają klasy, które go zawierają (uczestnik, płatnik)
CREATE VIEW klient_kli AS SELECT kli_id, imie AS kli_imie, nazwisko AS kli_nazwisko,
  data_urodzenia_dzien AS kli_data_urodzenia_dzien, data_urodzenia_miesiac AS kli_data_urodzenia_miesiac,
  data_urodzenia_rok AS kli_data_urodzenia_rok, adres_miejscowosc AS kli_adres_miejscowosc, adres_ulica AS kli_adres_ulica,
  adres_numer AS kli_adres_numer, adres_kod_pocztowy AS kli_adres_kod_pocztowy, adres_miejscowosc_poczta AS kli_adres_miejscowosc_poczta,
  korespondencja_miejscowosc AS kli_korespondencja_miejscowosc, korespondencja_ulica AS kli_korespondencja_ulica,
  korespondecja_numer AS kli_korespondecja_numer, korespondencja_kod_pocztowy AS kli_korespondencja_kod_pocztowy,
  korespondencja_miejscowosc_poczta AS kli_korespondencja_miejscowosc_poczta, telefon1 AS kli_telefon1, telefon2 AS kli_telefon2,
  email AS kli_email, pesel AS kli_pesel, nip AS kli_nip, regon AS kli_regon, notatki AS kli_notatki
  FROM klient;

CREATE TABLE sezon (
  sezo_id serial PRIMARY KEY,
  aktywny boolean NOT NULL DEFAULT false,
  nazwa text NOT NULL DEFAULT '',
  notatki text NOT NULL DEFAULT '');

CREATE TABLE vat (
  vat_id serial PRIMARY KEY,
  procent numeric(7,4) NOT NULL DEFAULT 0,   -- ułamek, np. 0.23
  nazwa text NOT NULL DEFAULT '');

CREATE TABLE jednostka_miary (
  jemi_id serial PRIMARY KEY,
  skrot text NOT NULL DEFAULT '',
  nazwa text NOT NULL DEFAULT '');

CREATE TABLE oboz (
  oboz_id serial PRIMARY KEY,
  sezo_id int NOT NULL REFERENCES sezon,
  symbol1 text NOT NULL DEFAULT '',
  symbol2 text NOT NULL DEFAULT '',
  symbol3 text NOT NULL DEFAULT '',
  nazwa text NOT NULL DEFAULT '',
  miejscowosc text NOT NULL DEFAULT '',
  data_od date NOT NULL DEFAULT '1900-01-01',
  data_do date NOT NULL DEFAULT '1900-01-01',
  cena_domyslna numeric(14,2) NOT NULL DEFAULT 0,
  vat_id int NOT NULL REFERENCES vat,
  notatki text NOT NULL DEFAULT '');
CREATE VIEW v_oboz AS SELECT o.*, s.nazwa AS sezo_nazwa, v.nazwa AS vat_nazwa, v.procent AS vat_procent
  FROM oboz o JOIN sezon s ON s.sezo_id = o.sezo_id JOIN vat v ON v.vat_id = o.vat_id;

CREATE TABLE uczestnik (
  ucze_id serial PRIMARY KEY,
  oboz_id int NOT NULL REFERENCES oboz,
  kli_id int NOT NULL REFERENCES klient,
  cena_obozu numeric(14,2) NOT NULL DEFAULT 0,
  karta_uczestnika boolean NOT NULL DEFAULT false);

CREATE TABLE platnik (
  plat_id serial PRIMARY KEY,
  ucze_id int NOT NULL REFERENCES uczestnik,
  kli_id int NOT NULL REFERENCES klient,
  plty_id int NOT NULL DEFAULT 0,            -- PlatnikTyp: 1 rodzic, 2 firma, 3 inny, 4 uczestnik
  kwota numeric(14,2) NOT NULL DEFAULT 0);   -- ile ten płatnik ma zapłacić

CREATE TABLE kp (
  kp_id serial PRIMARY KEY,
  numer text NOT NULL DEFAULT '',
  data date NOT NULL DEFAULT '1900-01-01',
  klient_nazwa text NOT NULL DEFAULT '',
  klient_adres text NOT NULL DEFAULT '',
  kwota numeric(14,2) NOT NULL DEFAULT 0,
  tytulem text NOT NULL DEFAULT '',
  kli_id int REFERENCES klient,
  notatki text NOT NULL DEFAULT '');

CREATE TABLE kw (
  kw_id serial PRIMARY KEY,
  numer text NOT NULL DEFAULT '',
  data date NOT NULL DEFAULT '1900-01-01',
  klient_nazwa text NOT NULL DEFAULT '',
  klient_adres text NOT NULL DEFAULT '',
  kwota numeric(14,2) NOT NULL DEFAULT 0,
  tytulem text NOT NULL DEFAULT '',
  kli_id int REFERENCES klient,
  notatki text NOT NULL DEFAULT '');

CREATE TABLE faktura (
  fakt_id serial PRIMARY KEY,
  numer text NOT NULL DEFAULT '',
  miejsce_wystawienia text NOT NULL DEFAULT '',
  data_wystawienia date NOT NULL DEFAULT '1900-01-01',
  data_sprzedazy date NOT NULL DEFAULT '1900-01-01',
  data_platnosci date NOT NULL DEFAULT '1900-01-01',
  zaplacono boolean NOT NULL DEFAULT false,
  koryguje_fakt_id int REFERENCES faktura,   -- faktura korygowana przez tę korektę; NULL w zwykłej fakturze
  nabywca_nazwa text NOT NULL DEFAULT '',
  nabywca_adres text NOT NULL DEFAULT '',
  nabywca_nip text NOT NULL DEFAULT '',
  nabywca_regon text NOT NULL DEFAULT '',
  sprzedawca_nazwa text NOT NULL DEFAULT '',
  sprzedawca_adres text NOT NULL DEFAULT '',
  sprzedawca_nip text NOT NULL DEFAULT '',
  sprzedawca_telefon text NOT NULL DEFAULT '',
  sprzedawca_numer_konta text NOT NULL DEFAULT '',
  sprzedawca_bank text NOT NULL DEFAULT '',
  sprzedawca_dodatkowe text NOT NULL DEFAULT '',
  netto numeric(14,2) NOT NULL DEFAULT 0,    -- sumy linii, zob. FakturaGenerujPodsumowanieVat
  brutto numeric(14,2) NOT NULL DEFAULT 0,
  vat numeric(14,2) NOT NULL DEFAULT 0,
  wystawil text NOT NULL DEFAULT '',
  kli_id int REFERENCES klient,
  notatki text NOT NULL DEFAULT '',
  fopl_id int NOT NULL DEFAULT 0);           -- FormaPlatnosci: 0 odroczona, 1 gotówka, 2 przelew, 3 puste

CREATE TABLE faktura_linia (
  fali_id serial PRIMARY KEY,
  fakt_id int NOT NULL REFERENCES faktura ON DELETE CASCADE,
  lp int NOT NULL DEFAULT 0,
  nazwa text NOT NULL DEFAULT '',
  pkwiu text NOT NULL DEFAULT '',
  vat_id int NOT NULL REFERENCES vat,
  jemi_id int REFERENCES jednostka_miary,   -- NULL: linia bez jednostki miary (faktura do wpłat lub KP, gdy słownik jest pusty)
  cena_jednostkowa numeric(14,2) NOT NULL DEFAULT 0,
  ilosc numeric(14,4) NOT NULL DEFAULT 0,
  netto numeric(14,2) NOT NULL DEFAULT 0,
  brutto numeric(14,2) NOT NULL DEFAULT 0,
  vat numeric(14,2) NOT NULL DEFAULT 0,
  cena_jednostkowa_netto boolean NOT NULL DEFAULT true);   -- cena jednostkowa netto (true) czy brutto (false)
CREATE VIEW v_faktura_linia AS SELECT l.*, v.nazwa AS vat_nazwa, v.procent AS vat_procent, j.skrot AS jemi_skrot
  FROM faktura_linia l JOIN vat v ON v.vat_id = l.vat_id LEFT JOIN jednostka_miary j ON j.jemi_id = l.jemi_id;
-- Podsumowanie faktury według stawek VAT
CREATE VIEW v_faktura_vat AS SELECT min(fali_id) AS fvat_id, fakt_id, vat_id, vat_nazwa, vat_procent,
  sum(netto) AS netto, sum(brutto) AS brutto, sum(vat) AS vat
  FROM v_faktura_linia GROUP BY fakt_id, vat_id, vat_nazwa, vat_procent;

CREATE TABLE wplata (
  wpla_id serial PRIMARY KEY,
  ucze_id int NOT NULL REFERENCES uczestnik,
  plat_id int NOT NULL REFERENCES platnik,
  data date NOT NULL DEFAULT '1900-01-01',
  kwota numeric(14,2) NOT NULL DEFAULT 0,    -- ujemna: wypłata (zwrot)
  numer_przelewu text NOT NULL DEFAULT '',
  fakt_id int REFERENCES faktura ON DELETE SET NULL,
  kp_id int REFERENCES kp ON DELETE SET NULL,
  kw_id int REFERENCES kw ON DELETE SET NULL);
CREATE VIEW v_wplata AS SELECT w.wpla_id, w.ucze_id, w.plat_id, k.imie AS plat_kli_imie, k.nazwisko AS plat_kli_nazwisko,
  w.data, w.kwota, w.numer_przelewu, w.fakt_id, COALESCE(f.numer, '') AS fakt_numer,
  w.kp_id, COALESCE(kp.numer, '') AS kp_numer, w.kw_id, COALESCE(kw.numer, '') AS kw_numer
  FROM wplata w JOIN platnik p ON p.plat_id = w.plat_id JOIN klient k ON k.kli_id = p.kli_id
  LEFT JOIN faktura f ON f.fakt_id = w.fakt_id LEFT JOIN kp ON kp.kp_id = w.kp_id LEFT JOIN kw ON kw.kw_id = w.kw_id;

-- Uczestnik: do zapłaty = cena obozu bez wpłat (zwroty są ujemne); dokumenty = numery KP, KW, faktur i przelewów jego wpłat
CREATE VIEW v_uczestnik AS SELECT u.ucze_id, u.oboz_id, o.symbol1 AS oboz_symbol1, o.symbol2 AS oboz_symbol2,
  o.symbol3 AS oboz_symbol3, k.*, u.cena_obozu, u.karta_uczestnika,
  u.cena_obozu - (SELECT COALESCE(sum(kwota), 0) FROM wplata w WHERE w.ucze_id = u.ucze_id) AS do_zaplaty,
  (SELECT COALESCE(string_agg(DISTINCT d.numer, ', ' ORDER BY d.numer), '') FROM v_wplata w,
     LATERAL (VALUES (w.kp_numer), (w.kw_numer), (w.fakt_numer), (w.numer_przelewu)) d(numer)
     WHERE w.ucze_id = u.ucze_id AND d.numer <> '') AS dokumenty
  FROM uczestnik u JOIN oboz o ON o.oboz_id = u.oboz_id JOIN klient_kli k ON k.kli_id = u.kli_id;

-- Płatnik: do zapłaty = jego kwota bez jego wpłat
CREATE VIEW v_platnik AS SELECT p.plat_id, p.ucze_id, p.plty_id, p.kwota,
  p.kwota - (SELECT COALESCE(sum(kwota), 0) FROM wplata w WHERE w.plat_id = p.plat_id) AS do_zaplaty, k.*
  FROM platnik p JOIN klient_kli k ON k.kli_id = p.kli_id;

-- Kwota słownie, np. 123.45 -> 'sto dwadzieścia trzy złote 45/100'
CREATE FUNCTION slownie(kwota numeric) RETURNS text LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  jednosci text[] := '{"",jeden,dwa,trzy,cztery,pięć,sześć,siedem,osiem,dziewięć,dziesięć,jedenaście,dwanaście,trzynaście,czternaście,piętnaście,szesnaście,siedemnaście,osiemnaście,dziewiętnaście}';
  dziesiatki text[] := '{"","",dwadzieścia,trzydzieści,czterdzieści,pięćdziesiąt,sześćdziesiąt,siedemdziesiąt,osiemdziesiąt,dziewięćdziesiąt}';
  setki text[] := '{"",sto,dwieście,trzysta,czterysta,pięćset,sześćset,siedemset,osiemset,dziewięćset}';
  -- formy: 1 (tylko jeden), 2-4 (dwa, ..., dwadzieścia dwa, ...), pozostałe
  formy text[] := '{{złoty,złote,złotych},{tysiąc,tysiące,tysięcy},{milion,miliony,milionów}}';
  zlote bigint := trunc(abs(kwota));
  wynik text := '';
  grupa int;
BEGIN
  FOR poziom IN 1..3 LOOP
    grupa := zlote / power(1000, poziom - 1)::bigint % 1000;
    IF grupa > 0 OR poziom = 1 THEN
      wynik := array_to_string(array_remove(ARRAY[
          CASE WHEN zlote = 0 THEN 'zero' END,
          setki[grupa / 100 + 1],
          CASE WHEN grupa % 100 < 20 THEN jednosci[grupa % 100 + 1] ELSE dziesiatki[grupa % 100 / 10 + 1] END,
          CASE WHEN grupa % 100 >= 20 THEN jednosci[grupa % 10 + 1] END,
          formy[poziom][CASE WHEN zlote / power(1000, poziom - 1)::bigint = 1 THEN 1 WHEN grupa % 10 BETWEEN 2 AND 4 AND grupa % 100 NOT BETWEEN 12 AND 14 THEN 2 ELSE 3 END],
          wynik], ''), ' ');
    END IF;
  END LOOP;
  RETURN CASE WHEN kwota < 0 THEN 'minus ' ELSE '' END || wynik || ' ' || to_char(round(abs(kwota) * 100) % 100, 'FM00') || '/100';
END $$;

CREATE VIEW v_kp AS SELECT kp.*, slownie(kp.kwota) AS slownie,
  (SELECT COALESCE(min(w.ucze_id), 0) FROM wplata w WHERE w.kp_id = kp.kp_id) AS ucze_id   -- uczestnik wpłaty tego KP
  FROM kp;
CREATE VIEW v_kw AS SELECT kw.*, slownie(kw.kwota) AS slownie FROM kw;
-- Słownie: brutto faktury; w korekcie kwota do zwrotu lub do zapłaty (różnica brutto korekty i faktury korygowanej)
CREATE VIEW v_faktura AS SELECT f.*, slownie(COALESCE(abs(f.brutto - (SELECT k.brutto FROM faktura k WHERE k.fakt_id = f.koryguje_fakt_id)), f.brutto)) AS slownie,
  (SELECT COALESCE(min(k.fakt_id), 0) FROM faktura k WHERE k.koryguje_fakt_id = f.fakt_id) AS korekta_fakt_id
  FROM faktura f;

-- Proponowany (niczego nie zajmuje) numer dokumentu rodzaju 'kp', 'kw', 'faktura' lub 'korekta' z datą data,
-- według wzorca z tabeli hufiec: [NR] = 1 + największy numer spośród dokumentów tego rodzaju zgodnych z wzorcem
-- po podstawieniu [RRRR] i [MM] (numeracja biegnie więc od nowa w każdym roku lub miesiącu, o ile wzorzec je zawiera).
CREATE FUNCTION numeracja(rodzaj text, data date) RETURNS text LANGUAGE plpgsql AS $$
DECLARE
  wzorzec text;
  wyrazenie text;
  nr int;
BEGIN
  SELECT replace(replace(CASE rodzaj WHEN 'kp' THEN kpkw_numeracja_kp WHEN 'kw' THEN kpkw_numeracja_kw
      WHEN 'faktura' THEN faktura_numeracja_faktur WHEN 'korekta' THEN faktura_numeracja_korekt END,
    '[RRRR]', to_char(data, 'YYYY')), '[MM]', to_char(data, 'MM')) INTO wzorzec FROM hufiec;
  IF position('[NR]' IN wzorzec) = 0 THEN
    RETURN wzorzec;
  END IF;
  -- wzorzec jako wyrażenie regularne: znaki inne niż litery, cyfry i odstępy dosłownie, [NR] jako liczba
  wyrazenie := '^' || replace(regexp_replace(wzorzec, '([^[:alnum:][:space:]])', '\\\1', 'g'), '\[NR\]', '(\d+)') || '$';
  SELECT COALESCE(max(substring(numer FROM wyrazenie)::int), 0) + 1 INTO nr
    FROM (SELECT numer FROM kp WHERE rodzaj = 'kp'
          UNION ALL SELECT numer FROM kw WHERE rodzaj = 'kw'
          UNION ALL SELECT numer FROM faktura WHERE rodzaj = 'faktura' AND koryguje_fakt_id IS NULL
          UNION ALL SELECT numer FROM faktura WHERE rodzaj = 'korekta' AND koryguje_fakt_id IS NOT NULL) d
    WHERE numer ~ wyrazenie;
  RETURN replace(wzorzec, '[NR]', nr::text);
END $$;

-- ===== Instruktorzy =====
-- Daty 1900-01-01 (Utils.MinDate) znaczą "brak daty"; skladki_do = 1900-01-01: składki nigdy nie opłacone.
CREATE TABLE instruktor (
  inst_id serial PRIMARY KEY,
  kli_id int NOT NULL REFERENCES klient,
  nazwisko_panienskie text NOT NULL DEFAULT '',
  stopien text NOT NULL DEFAULT '',
  gg text NOT NULL DEFAULT '',
  skype text NOT NULL DEFAULT '',
  legitymacja text NOT NULL DEFAULT '',
  legitymacja_wydana_przez text NOT NULL DEFAULT '',
  miejsce_zobowiazania text NOT NULL DEFAULT '',
  imiona_rodzicow text NOT NULL DEFAULT '',
  wyksztalcenie text NOT NULL DEFAULT '',
  zawod text NOT NULL DEFAULT '',
  miejsce_pracy text NOT NULL DEFAULT '',
  dowod_osobisty text NOT NULL DEFAULT '',
  miejsce_urodzenia text NOT NULL DEFAULT '',
  data_legitymacji date NOT NULL DEFAULT '1900-01-01',
  data_wstapienia date NOT NULL DEFAULT '1900-01-01',
  data_zobowiazania date NOT NULL DEFAULT '1900-01-01',
  zdjecie bytea,                             -- PNG
  skladki_do date NOT NULL DEFAULT '1900-01-01',
  archiwum boolean NOT NULL DEFAULT false);
-- Instruktor bez zdjęcia (listy). Składki zaległe = pełne miesiące od dnia, do którego są opłacone, do dziś
-- × miesięczna składka hufca; kto nigdy nie płacił, zalega od dnia wstąpienia, a bez tej daty nie zalega (0).
CREATE VIEW v_instruktor_lista AS SELECT i.inst_id, k.*, i.nazwisko_panienskie, i.stopien, i.gg, i.skype, i.legitymacja,
  i.legitymacja_wydana_przez, i.miejsce_zobowiazania, i.imiona_rodzicow, i.wyksztalcenie, i.zawod, i.miejsce_pracy,
  i.dowod_osobisty, i.miejsce_urodzenia, i.data_legitymacji, i.data_wstapienia, i.data_zobowiazania, i.skladki_do, i.archiwum,
  (SELECT CASE WHEN od > '1900-01-01' THEN greatest(0, extract(year FROM age(current_date, od)) * 12 + extract(month FROM age(current_date, od)))
     * h.instruktor_kwota_skladki_mies ELSE 0 END
     FROM hufiec h, (VALUES (CASE WHEN i.skladki_do > '1900-01-01' THEN i.skladki_do ELSE i.data_wstapienia END)) d(od)) AS skladki_zalegle
  FROM instruktor i JOIN klient_kli k ON k.kli_id = i.kli_id;
CREATE VIEW v_instruktor AS SELECT l.*, i.zdjecie FROM v_instruktor_lista l JOIN instruktor i ON i.inst_id = l.inst_id;

CREATE TABLE instruktor_stopien (
  isto_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor ON DELETE CASCADE,
  nazwa text NOT NULL DEFAULT '',
  rozkaz text NOT NULL DEFAULT '',
  data date NOT NULL DEFAULT '1900-01-01');

CREATE TABLE instruktor_funkcja (
  infu_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor ON DELETE CASCADE,
  nazwa text NOT NULL DEFAULT '',
  mianowanie_rozkaz text NOT NULL DEFAULT '',
  mianowanie_data date NOT NULL DEFAULT '1900-01-01',
  zwolnienie_rozkaz text NOT NULL DEFAULT '',
  zwolnienie_data date NOT NULL DEFAULT '1900-01-01');   -- 1900-01-01: nie zwolniony

CREATE TABLE instruktor_odznaczenie (
  inod_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor ON DELETE CASCADE,
  nazwa text NOT NULL DEFAULT '',
  rozkaz text NOT NULL DEFAULT '',
  data date NOT NULL DEFAULT '1900-01-01');

CREATE TABLE instruktor_uprawnienie (
  inup_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor ON DELETE CASCADE,
  nazwa text NOT NULL DEFAULT '',
  numer_zaswiadczenia text NOT NULL DEFAULT '',
  data date NOT NULL DEFAULT '1900-01-01',
  wydane_przez text NOT NULL DEFAULT '');

CREATE TABLE instruktor_skladka (
  insk_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor ON DELETE CASCADE,
  data date NOT NULL DEFAULT '1900-01-01',
  kwota numeric(14,2) NOT NULL DEFAULT 0,
  oplacone_do date NOT NULL DEFAULT '1900-01-01');

CREATE TABLE wplata_instruktora (
  wpin_id serial PRIMARY KEY,
  inst_id int NOT NULL REFERENCES instruktor,
  data date NOT NULL DEFAULT '1900-01-01',
  kwota numeric(14,2) NOT NULL DEFAULT 0,    -- ujemna: wypłata (zwrot)
  numer_przelewu text NOT NULL DEFAULT '',
  kp_id int REFERENCES kp ON DELETE SET NULL,
  kw_id int REFERENCES kw ON DELETE SET NULL);
CREATE VIEW v_wplata_instruktora AS SELECT w.*, COALESCE(kp.numer, '') AS kp_numer, COALESCE(kw.numer, '') AS kw_numer
  FROM wplata_instruktora w LEFT JOIN kp ON kp.kp_id = w.kp_id LEFT JOIN kw ON kw.kw_id = w.kw_id;

-- ===== Inwentaryzacja: konta (księgi inwentarzowe), symbole, miejsca, operacje =====
CREATE TABLE inwentaryzacja_konto (
  inko_id serial PRIMARY KEY,
  numer text NOT NULL DEFAULT '',
  opis text NOT NULL DEFAULT '');

CREATE TABLE inwentaryzacja_symbol (
  insy_id serial PRIMARY KEY,
  inko_id int NOT NULL REFERENCES inwentaryzacja_konto,
  symbol text NOT NULL DEFAULT '',
  nazwa text NOT NULL DEFAULT '');

CREATE TABLE inwentaryzacja_miejsce (
  inmi_id serial PRIMARY KEY,
  nazwa text NOT NULL DEFAULT '',
  adres text NOT NULL DEFAULT '');

-- Przychód (przychodowa) zwiększa stan, rozchód zmniejsza stan przychodu, z którego wydaje (przychod_inop_id).
CREATE TABLE inwentaryzacja_operacja (
  inop_id serial PRIMARY KEY,
  insy_id int NOT NULL REFERENCES inwentaryzacja_symbol,
  inmi_id int NOT NULL REFERENCES inwentaryzacja_miejsce,
  jemi_id int NOT NULL REFERENCES jednostka_miary,
  numer int NOT NULL DEFAULT 0,              -- nadawany przy dodaniu, zob. inwentaryzacja_operacja_numer
  data date NOT NULL DEFAULT '1900-01-01',
  cena_jednostkowa numeric(14,2) NOT NULL DEFAULT 0,
  ilosc int NOT NULL DEFAULT 0,
  symbol_i_nr_dowodu text NOT NULL DEFAULT '',
  numer_fabryczny text NOT NULL DEFAULT '',
  przychodowa boolean NOT NULL DEFAULT true,
  przychod_inop_id int REFERENCES inwentaryzacja_operacja,   -- NULL w przychodzie
  uwagi text NOT NULL DEFAULT '');

-- Numer dodawanej operacji: kolejny w księdze (koncie) jej symbolu
CREATE FUNCTION inwentaryzacja_operacja_numer() RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE
  konto int := (SELECT inko_id FROM inwentaryzacja_symbol WHERE insy_id = NEW.insy_id);
BEGIN
  PERFORM FROM inwentaryzacja_konto WHERE inko_id = konto FOR UPDATE;   -- jeden numer naraz w księdze
  NEW.numer := (SELECT COALESCE(max(o.numer), 0) + 1 FROM inwentaryzacja_operacja o JOIN inwentaryzacja_symbol s ON s.insy_id = o.insy_id
    WHERE s.inko_id = konto);
  RETURN NEW;
END $$;
CREATE TRIGGER numer BEFORE INSERT ON inwentaryzacja_operacja FOR EACH ROW EXECUTE FUNCTION inwentaryzacja_operacja_numer();

-- Przeniesienie ilości ($4) z przychodu $1 do miejsca $2 z datą $3 i uwagami $5: rozchód z tego przychodu w jego miejscu
-- i nowy przychód (jak przyjęcie z zewnątrz) w nowym miejscu, w jednej transakcji; zwraca identyfikator nowego przychodu.
CREATE FUNCTION inwentaryzacja_przeniesienie(int, int, date, int, text) RETURNS int LANGUAGE sql AS $$
  INSERT INTO inwentaryzacja_operacja (insy_id, inmi_id, jemi_id, data, cena_jednostkowa, ilosc, symbol_i_nr_dowodu, numer_fabryczny, przychodowa, przychod_inop_id, uwagi)
    SELECT insy_id, inmi_id, jemi_id, $3, cena_jednostkowa, $4, symbol_i_nr_dowodu, numer_fabryczny, false, inop_id, $5 FROM inwentaryzacja_operacja WHERE inop_id = $1;
  INSERT INTO inwentaryzacja_operacja (insy_id, inmi_id, jemi_id, data, cena_jednostkowa, ilosc, symbol_i_nr_dowodu, numer_fabryczny, przychodowa, uwagi)
    SELECT insy_id, $2, jemi_id, $3, cena_jednostkowa, $4, symbol_i_nr_dowodu, numer_fabryczny, true, $5 FROM inwentaryzacja_operacja WHERE inop_id = $1
    RETURNING inop_id;
$$;

-- Stan symbolu (ilość) i jego wartość: przychody minus rozchody; wartość konta: suma wartości jego symboli
CREATE VIEW v_inwentaryzacja_symbol AS SELECT s.*, k.numer AS inko_numer, k.opis AS inko_opis,
  COALESCE(sum(o.ilosc_zn), 0) AS stan, COALESCE(sum(o.ilosc_zn * o.cena_jednostkowa), 0) AS wartosc
  FROM inwentaryzacja_symbol s JOIN inwentaryzacja_konto k ON k.inko_id = s.inko_id
  LEFT JOIN (SELECT insy_id, cena_jednostkowa, CASE WHEN przychodowa THEN ilosc ELSE -ilosc END AS ilosc_zn FROM inwentaryzacja_operacja) o ON o.insy_id = s.insy_id
  GROUP BY s.insy_id, k.inko_id;
CREATE VIEW v_inwentaryzacja_konto AS SELECT k.*,
  (SELECT COALESCE(sum(s.wartosc), 0) FROM v_inwentaryzacja_symbol s WHERE s.inko_id = k.inko_id) AS wartosc
  FROM inwentaryzacja_konto k;

-- Operacja: stan aktualny przychodu = jego ilość minus jego rozchody (rozchód pokazuje stan swojego przychodu);
-- stany po operacji narastają w księdze konta według numerów, liczone przed zawężeniem listy.
CREATE VIEW v_inwentaryzacja_operacja AS SELECT o.inop_id, o.insy_id, s.symbol AS insy_symbol, s.nazwa AS insy_nazwa,
  s.inko_id AS insy_inko_id, k.numer AS insy_inko_numer, o.inmi_id, m.nazwa AS inmi_nazwa, o.jemi_id, j.skrot AS jemi_skrot,
  o.numer, o.data, o.cena_jednostkowa, o.ilosc,
  COALESCE(p.ilosc, o.ilosc) - (SELECT COALESCE(sum(r.ilosc), 0) FROM inwentaryzacja_operacja r
    WHERE r.przychod_inop_id = COALESCE(o.przychod_inop_id, o.inop_id)) AS stan_aktualny,
  o.symbol_i_nr_dowodu, o.numer_fabryczny, o.przychodowa, o.przychod_inop_id, p.numer AS przychod_numer, o.uwagi,
  sum(CASE WHEN o.przychodowa THEN o.ilosc ELSE -o.ilosc END) OVER w AS ilosc_stan_po_operacji,
  sum(CASE WHEN o.przychodowa THEN o.ilosc ELSE -o.ilosc END * o.cena_jednostkowa) OVER w AS wartosc_stan_po_operacji
  FROM inwentaryzacja_operacja o JOIN inwentaryzacja_symbol s ON s.insy_id = o.insy_id
  JOIN inwentaryzacja_konto k ON k.inko_id = s.inko_id JOIN inwentaryzacja_miejsce m ON m.inmi_id = o.inmi_id
  JOIN jednostka_miary j ON j.jemi_id = o.jemi_id LEFT JOIN inwentaryzacja_operacja p ON p.inop_id = o.przychod_inop_id
  WINDOW w AS (PARTITION BY s.inko_id ORDER BY o.numer, o.inop_id);
