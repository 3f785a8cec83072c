-- Baza główna (Utils.MasterDatabaseName): instancje systemu, po jednej bazie danych na hufiec.
CREATE TABLE IF NOT EXISTS instancja_systemu (
  insy_id serial PRIMARY KEY,
  nazwa text NOT NULL,                       -- nazwa bazy danych i zarazem roli, która się do niej loguje
  guid text NOT NULL UNIQUE,                 -- identyfikator hufca wpisywany w frmInstance
  pass text NOT NULL,                        -- hasło roli
  najnowsza_wersja_aplikacji text NOT NULL DEFAULT '',
  przerwa_techniczna_do timestamp NOT NULL DEFAULT '1900-01-01',
  testowa boolean NOT NULL DEFAULT false);
