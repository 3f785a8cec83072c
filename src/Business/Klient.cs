/*
 * Holds one client record as a set of string fields, exposed as XML attributes under a "klient"
 * root, and builds display text from them for lists and labels. Address text for both the main and
 * the correspondence address comes from the static Adres.AdresNapisem helper. Persistence goes
 * through Controller.Instance.Adapter, and each insert, update or delete is followed by a
 * notification through Controller.Instance.Notifier. KliId decides which path SaveToDB takes, so
 * it must stay at zero or below until the record has been added.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    /// <summary>
    /// Every string field starts as String.Empty, so the display and address helpers below can
    /// compare against String.Empty without seeing null from a freshly built object.
    /// </summary>
    [XmlRoot("klient")]
    public class Klient : BusinessObject
    {
        #region Business properties

        /// <summary>
        /// Has no storage of its own and reads and writes the base Id, so the XML attribute and the
        /// base class always share one value.
        /// </summary>
        [XmlAttribute("kli_id")]
        public int KliId
        {
            get { return base.Id; }
            set { base.Id = value; }
        }
        [XmlAttribute("imie")]
        public string Imie { get; set; }
        [XmlAttribute("nazwisko")]
        public string Nazwisko { get; set; }
        [XmlAttribute("data_urodzenia_dzien")]
        public string DataUrodzeniaDzien { get; set; }
        [XmlAttribute("data_urodzenia_miesiac")]
        public string DataUrodzeniaMiesiac { get; set; }
        [XmlAttribute("data_urodzenia_rok")]
        public string DataUrodzeniaRok { get; set; }
        [XmlAttribute("adres_miejscowosc")]
        public string AdresMiejscowosc { get; set; }
        [XmlAttribute("adres_ulica")]
        public string AdresUlica { get; set; }
        [XmlAttribute("adres_numer")]
        public string AdresNumer { get; set; }
        [XmlAttribute("adres_kod_pocztowy")]
        public string AdresKodPocztowy { get; set; }
        [XmlAttribute("adres_miejscowosc_poczta")]
        public string AdresMiejscowoscPoczta { get; set; }
        [XmlAttribute("korespondencja_miejscowosc")]
        public string KorespondencjaMiejscowosc { get; set; }
        [XmlAttribute("korespondencja_ulica")]
        public string KorespondencjaUlica { get; set; }
        [XmlAttribute("korespondecja_numer")]
        public string KorespondencjaNumer { get; set; }
        [XmlAttribute("korespondencja_kod_pocztowy")]
        public string KorespondencjaKodPocztowy { get; set; }
        [XmlAttribute("korespondencja_miejscowosc_poczta")]
        public string KorespondencjaMiejscowoscPoczta { get; set; }
        [XmlAttribute("telefon1")]
        public string Telefon1 { get; set; }
        [XmlAttribute("telefon2")]
        public string Telefon2 { get; set; }
        [XmlAttribute("email")]
        public string Email { get; set; }
        [XmlAttribute("pesel")]
        public string Pesel { get; set; }
        [XmlAttribute("nip")]
        public string Nip { get; set; }
        [XmlAttribute("regon")]
        public string Regon { get; set; }
        [XmlAttribute("notatki")]
        public string Notatki { get; set; }

        /// <summary>
        /// Formats the main address fields; the correspondence address below goes through the same
        /// helper with its own five fields.
        /// </summary>
        public string AdresNapisem
        {
            get
            {
                return Business.Adres.AdresNapisem(AdresMiejscowosc, AdresUlica, AdresNumer,
                    AdresKodPocztowy, AdresMiejscowoscPoczta);
            }
        }
        public string KorespondencjaNapisem
        {
            get 
            {
                return Business.Adres.AdresNapisem(KorespondencjaMiejscowosc, KorespondencjaUlica, KorespondencjaNumer,
                    KorespondencjaKodPocztowy, KorespondencjaMiejscowoscPoczta);
            }
        }
        /// <summary>
        /// Puts the surname first when there is one, so "Jan" and "Kowalski" give "Kowalski Jan";
        /// with an empty surname only the first name is returned.
        /// </summary>
        public string Nazwa
        {
            get
            {
                string napis = Imie;
                if (Nazwisko != String.Empty)
                    napis = Nazwisko + " " + napis;
                return napis;
            }
        }

        /// <summary>
        /// Joins the three parts with dashes and does no date checking, so an object with all parts
        /// empty yields "--".
        /// </summary>
        public string DataUrodzenia
        {
            get
            {
                return DataUrodzeniaDzien + "-" + DataUrodzeniaMiesiac + "-" + DataUrodzeniaRok;
            }
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Starting every field at String.Empty keeps the String.Empty checks in Nazwa and
        /// AdresNapisem working before any data is loaded.
        /// </summary>
        public Klient()
        {
            Imie = String.Empty;
            Nazwisko = String.Empty;
            DataUrodzeniaDzien = String.Empty;
            DataUrodzeniaMiesiac = String.Empty;
            DataUrodzeniaRok = String.Empty;
            AdresMiejscowosc = String.Empty;
            AdresUlica = String.Empty;
            AdresNumer = String.Empty;
            AdresKodPocztowy = String.Empty;
            AdresMiejscowoscPoczta = String.Empty;
            KorespondencjaMiejscowosc = String.Empty;
            KorespondencjaUlica = String.Empty;
            KorespondencjaNumer = String.Empty;
            KorespondencjaKodPocztowy = String.Empty;
            KorespondencjaMiejscowoscPoczta = String.Empty;
            Telefon1 = String.Empty;
            Telefon2 = String.Empty;
            Email = String.Empty;
            Pesel = String.Empty;
            Nip = String.Empty;
            Regon = String.Empty;
            Notatki = String.Empty;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the string fields are empty and only the id
        /// is set, for example before UpdateFromDB fills the rest.
        /// </summary>
        public Klient(int kliId)
            : this()
        {
            KliId = kliId;
        }

        #endregion

        public override void ToListViewItem(System.Windows.Forms.ListViewItem lvItem,
            Infrastructure.BusinessDisplayContext businessDisplayContext)
        {
            // The base call always gets the Default context, whatever the caller passed.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            // Only the Default context adds columns: surname as the item text, then first name,
            // main address, both phones and email. Any other context leaves the item as the base
            // call set it.
            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    lvItem.Text = Nazwisko;
                    lvItem.SubItems.Add(Imie);
                    lvItem.SubItems.Add(AdresNapisem);
                    lvItem.SubItems.Add(Telefon1);
                    lvItem.SubItems.Add(Telefon2);
                    lvItem.SubItems.Add(Email);
                    break;
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Copies every field from the given client, id included, so afterwards both objects refer
        /// to the same record in the database.
        /// </summary>
        public void Assign(Klient klient)
        {
            AdresKodPocztowy = klient.AdresKodPocztowy;
            AdresMiejscowosc = klient.AdresMiejscowosc;
            AdresMiejscowoscPoczta = klient.AdresMiejscowoscPoczta;
            AdresNumer = klient.AdresNumer;
            AdresUlica = klient.AdresUlica;
            Email = klient.Email;
            Imie = klient.Imie;
            KliId = klient.KliId;
            KorespondencjaKodPocztowy = klient.KorespondencjaKodPocztowy;
            KorespondencjaMiejscowosc = klient.KorespondencjaMiejscowosc;
            KorespondencjaMiejscowoscPoczta = klient.KorespondencjaMiejscowoscPoczta;
            KorespondencjaNumer = klient.KorespondencjaNumer;
            KorespondencjaUlica = klient.KorespondencjaUlica;
            Nazwisko = klient.Nazwisko;
            Nip = klient.Nip;
            Pesel = klient.Pesel;
            Regon = klient.Regon;
            Telefon1 = klient.Telefon1;
            Telefon2 = klient.Telefon2;
            Notatki = klient.Notatki;
            DataUrodzeniaDzien = klient.DataUrodzeniaDzien;
            DataUrodzeniaMiesiac = klient.DataUrodzeniaMiesiac;
            DataUrodzeniaRok = klient.DataUrodzeniaRok;
        }

        /// <summary>
        /// Because Assign also copies KliId, the copy keeps the source's id, and SaveToDB on it
        /// modifies the existing record rather than adding a new one.
        /// </summary>
        public Klient GetCopy()
        {
            Klient klient = new Klient();
            klient.Assign(this);
            return klient;
        }

        public void SaveToDB()
        {
            // An id of zero or below marks a record that has not been stored yet, so it is added
            // and an Added notification is sent; any positive id leads to a modify call and a
            // Modified notification.
            if (KliId <= 0)
            {
                Controller.Instance.Adapter.DodajKlienta(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujKlienta(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        /// <summary>
        /// Relies on KliId already being set on this object, as the id constructor does, before the
        /// adapter reads the record into it.
        /// </summary>
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzKlienta(this);
        }

        public void DeleteFromDB()
        {
            // A record with no positive id has never been stored, so the call does nothing and
            // sends no notification.
            if (KliId > 0)
            {
                Controller.Instance.Adapter.UsunKlienta(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }

    public class Adres
    {
        #region Business methods

        /// <summary>
        /// Builds "town, street number, postcode post-town"; with town "A", street "B", number "5",
        /// postcode "00-000" and post town "C" the result is "A, B 5, 00-000 C".
        /// </summary>
        public static string AdresNapisem(string miejscowosc, string ulica, string numer,
            string kodPocztowy, string miejscowoscPoczta)
        {
            
                string adres = miejscowosc;
                // The comma after the town is added only when there is a street; with town "A",
                // number "5" and no street the text begins "A 5, ".
                if (ulica != String.Empty)
                    adres += ", ";
                adres += ulica;
                adres += " " + numer;
                adres += ", " + kodPocztowy + " " + miejscowoscPoczta;
                // When all five parts are empty the text is " ,  ", which trims to a lone comma
                // and is replaced by an empty string.
                if (adres.Trim() == ",")
                    adres = String.Empty;
                return adres;
            
        }

        #endregion
    }
}
