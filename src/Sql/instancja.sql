-- Baza danych instancji systemu (jednego hufca): tabela na klasę biznesową, kolumny nazwane jak atrybuty XML klasy.
-- Widoki v_* dają wszystkie atrybuty klasy (zapisane, powiązane i wyliczane); pierwsza kolumna to klucz.

CREATE TABLE uzytkownik (
  uzyt_id serial PRIMARY KEY,
  login text NOT NULL,
  imie text NOT NULL DEFAULT '',
  nazwisko text NOT NULL DEFAULT '',
  administrator boolean NOT NULL DEFAULT false,
  haslo text);                               -- Utils.MD5Encode hasła; NULL, dopóki nie ustawiono
CREATE UNIQUE INDEX uzytkownik_login ON uzytkownik (lower(login));
CREATE VIEW v_uzytkownik AS SELECT uzyt_id, imie, nazwisko, login, administrator FROM uzytkownik;
