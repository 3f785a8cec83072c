#!/bin/sh
# Zakłada na lokalnym serwerze PostgreSQL bazę główną, jedną instancję systemu (hufiec) i jej pierwszego administratora.
# Użycie: setup.sh NAZWA_INSTANCJI IDENTYFIKATOR HASLO_BAZY LOGIN_ADMINISTRATORA HASLO_ADMINISTRATORA
# Istniejąca baza instancji zostaje nienaruszona.
set -e
[ $# -eq 5 ] || { sed -n 2,4p "$0"; exit 2; }
cd "$(dirname "$0")"
PSQL="psql -X -q -v ON_ERROR_STOP=1"
[ "$(id -u)" = 0 ] && PSQL="runuser -u postgres -- $PSQL"
MASTER=master_dranerel                      # Utils.MasterDatabaseName
KLUCZ=00000000-0000-0000-0000-000000000000  # Utils.ApplicationKey: hasło roli bazy głównej

istnieje() { [ "$($PSQL -d postgres -tAc "SELECT 1 FROM $1")" = 1 ]; }

istnieje "pg_roles WHERE rolname = '$MASTER'" || $PSQL -d postgres -c "CREATE ROLE $MASTER LOGIN PASSWORD '$KLUCZ'"
istnieje "pg_database WHERE datname = '$MASTER'" || $PSQL -d postgres -c "CREATE DATABASE $MASTER OWNER $MASTER"
$PSQL -d $MASTER -c "SET ROLE $MASTER" -f master.sql -c "INSERT INTO instancja_systemu (nazwa, guid, pass) VALUES ('$1', '$2', '$3')
  ON CONFLICT (guid) DO UPDATE SET nazwa = EXCLUDED.nazwa, pass = EXCLUDED.pass"

istnieje "pg_roles WHERE rolname = '$1'" || $PSQL -d postgres -c "CREATE ROLE \"$1\" LOGIN PASSWORD '$3'"
if ! istnieje "pg_database WHERE datname = '$1'"; then
  $PSQL -d postgres -c "CREATE DATABASE \"$1\" OWNER \"$1\""
  $PSQL -d "$1" -c "SET ROLE \"$1\"" -f instancja.sql -c "INSERT INTO uzytkownik (login, imie, nazwisko, administrator, haslo)
    VALUES ('$4', 'Administrator', '', true, upper(regexp_replace(md5('$5'), '(..)(?=.)', '\1-', 'g')))"
fi
