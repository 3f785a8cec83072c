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
        private NpgsqlConnection polaczenie;
        private NpgsqlTransaction transakcja;
        private Dictionary<string, List<string[]>> kolumnyTabel = new Dictionary<string, List<string[]>>();

        public Adapter(ConnectionInfo connectionInfo)
        {
            polaczenie = Polacz(connectionInfo.GetSqlConnectionString());
        }

        public static InstancjaSystemu GetDatabaseName(string identyfikator)
        {
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            csb.Host = Settings.Default.ServerAddress;
            csb.Database = Utils.MasterDatabaseName;
            csb.Username = Utils.MasterDatabaseName;
            csb.Password = Utils.ApplicationKey;
            using (NpgsqlConnection polaczenieMaster = Polacz(csb.ToString()))
            {
                List<InstancjaSystemu> lista = Controller.Instance.DeserializeList<InstancjaSystemu>(Xml(polaczenieMaster, null, "instancja_systemu",
                    "SELECT *, localtimestamp AS moment_pobrania_danych FROM instancja_systemu WHERE guid = @p0", identyfikator.Trim()));
                return lista.Count > 0 ? lista[0] : null;
            }
        }

        #region Transakcje

        public bool IsInTransaction { get; private set; }

        public void BeginTransaction()
        {
            transakcja = polaczenie.BeginTransaction();
            IsInTransaction = true;
        }

        public void CommitTransaction()
        {
            transakcja.Commit();
            transakcja = null;
            IsInTransaction = false;
            Controller.Instance.Notifier.TransactionCommited();
        }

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

        public void UzytkownikZaloguj(Uzytkownik uzytkownik, string login, string haslo)
        {
            List<Uzytkownik> lista = PobierzListe<Uzytkownik>("SELECT * FROM v_uzytkownik WHERE lower(login) = lower(@p0) AND uzyt_id IN (SELECT uzyt_id FROM uzytkownik WHERE haslo = @p1)", login, haslo);
            if (lista.Count == 0)
                throw new Exception("Nieprawidłowy login lub hasło.");
            uzytkownik.Assign(lista[0]);
            uzytkownik.Sid = Guid.NewGuid().ToString();
        }

        public void UzytkownikUstawHaslo(Uzytkownik uzytkownik, string haslo)
        {
            Wykonaj("UPDATE uzytkownik SET haslo = @p0 WHERE uzyt_id = @p1", haslo, uzytkownik.UzytId);
        }

        public void DodajUzytkownika(Uzytkownik uzytkownik) { Dodaj(uzytkownik, "uzytkownik"); }

        public void ModyfikujUzytkownika(Uzytkownik uzytkownik) { Modyfikuj(uzytkownik, "uzytkownik"); }

        public void PobierzUzytkownika(Uzytkownik uzytkownik) { Pobierz(uzytkownik, "v_uzytkownik"); }

        public void UsunUzytkownika(Uzytkownik uzytkownik) { Usun(uzytkownik, "uzytkownik"); }

        public List<Uzytkownik> PobierzListeUzytkownikow(string filtr)
        {
            return PobierzListe<Uzytkownik>("SELECT * FROM v_uzytkownik WHERE concat_ws(' ', login, imie, nazwisko) ILIKE @p0 ORDER BY login", filtr);
        }

        #endregion

        #region Wiersze jako XML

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
                        if (!czytnik.IsDBNull(i) && wiersz.Attribute(czytnik.GetName(i)) == null)
                            wiersz.SetAttributeValue(czytnik.GetName(i), Tekst(czytnik.GetValue(i)));
                    }
                    lista.Add(wiersz);
                }
            }
            return lista.ToString();
        }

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

        private static string NazwaElementu(Type typ)
        {
            return ((XmlRootAttribute)typ.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
        }

        private List<T> PobierzListe<T>(string sql, params object[] parametry)
        {
            return Controller.Instance.DeserializeList<T>(Xml(polaczenie, transakcja, NazwaElementu(typeof(T)), sql, parametry));
        }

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
            XElement atrybuty = XElement.Parse(Controller.Instance.Serialize(obj));
            foreach (string[] kolumna in Kolumny(tabela).Skip(1))
            {
                XAttribute atrybut = atrybuty.Attribute(kolumna[0]);
                if (atrybut == null)
                    continue;
                string wartosc = atrybut.Value;
                if (kolumna[1] == "bytea")
                    wartosc = "\\x" + BitConverter.ToString(Convert.FromBase64String(wartosc)).Replace("-", string.Empty);
                else if (kolumna[1] == "integer" && kolumna[2] == "YES" && wartosc == "0")
                    wartosc = null;
                nazwy.Add(kolumna[0]);
                wartosci.Add(wartosc);
            }
        }

        private void Dodaj(BusinessObject obj, string tabela)
        {
            List<string> nazwy = new List<string>(), wartosci = new List<string>();
            Wartosci(obj, tabela, nazwy, wartosci);
            string kolumny = string.Join(", ", nazwy);
            obj.Id = Convert.ToInt32(Wykonaj("INSERT INTO " + tabela + " (" + kolumny + ") SELECT " + kolumny + " FROM json_populate_record(NULL::" + tabela + ", json_object(@p0, @p1)) RETURNING " + Kolumny(tabela)[0][0],
                nazwy.ToArray(), wartosci.ToArray()));
        }

        private void Modyfikuj(BusinessObject obj, string tabela)
        {
            List<string> nazwy = new List<string>(), wartosci = new List<string>();
            Wartosci(obj, tabela, nazwy, wartosci);
            string kolumny = string.Join(", ", nazwy);
            if (Convert.ToInt32(Wykonaj("WITH z AS (UPDATE " + tabela + " SET (" + kolumny + ") = (SELECT " + kolumny + " FROM json_populate_record(NULL::" + tabela + ", json_object(@p0, @p1))) WHERE " + Kolumny(tabela)[0][0] + " = @p2 RETURNING 1) SELECT count(*) FROM z",
                nazwy.ToArray(), wartosci.ToArray(), obj.Id)) == 0)
                throw new Exception("Obiekt nie istnieje w bazie danych - został usunięty.");
        }

        private void Usun(BusinessObject obj, string tabela)
        {
            Wykonaj("DELETE FROM " + tabela + " WHERE " + Kolumny(tabela)[0][0] + " = @p0", obj.Id);
        }

        /// <summary>
        /// Wypełnia przekazany obiekt wszystkimi atrybutami (zapisanymi, powiązanymi i wyliczanymi) wiersza o jego identyfikatorze.
        /// </summary>
        private void Pobierz<T>(T obj, string widok) where T : BusinessObject
        {
            Wypelnij(obj, PobierzListe<T>("SELECT * FROM " + widok + " WHERE " + Kolumny(widok)[0][0] + " = @p0", obj.Id));
        }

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
