/*
 * Models one invoice as a flat record that XmlSerializer writes as attributes of a faktura
 * element, and moves it to and from the database through Controller.Instance.Adapter. The dates
 * and the payment form are kept as typed properties and reach XML only through string and int
 * wrapper properties. Assign and GetCopy make copies that keep the same id. SaveToDB and
 * DeleteFromDB send a notification through Controller.Instance.Notifier after their adapter calls.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    /// <summary>
    /// Klasa predstawiająca obiekt w postaci faktury VAT
    /// </summary>
    [XmlRoot("faktura")]
    public class Faktura : BusinessObject
    {
        #region Metody dostępowe do właściwości

        /// <summary>
        /// Maps onto the inherited Id, so the XML id attribute, the branch in SaveToDB and the copy
        /// in Assign all use the same value.
        /// </summary>
        [XmlAttribute("fakt_id")]
        public int FaktId
        {
            get { return this.Id; }
            set { this.Id = value; }
        }

        [XmlAttribute("numer")]
        public string Numer { get; set; }

        [XmlAttribute("miejsce_wystawienia")]
        public string MiejsceWystawienia { get; set; }

        /// <summary>
        /// The pattern writes year-month-day with literal hyphens, separate from the day-month-year
        /// display in ToListViewItem. The setter parses with Utils.InternalCultureInfo, and
        /// DateTime.Parse throws on null or unparseable text, which stops deserialization.
        /// </summary>
        [XmlAttribute("data_wystawienia")]
        public string DataWystawieniaStr
        {
            get { return this.DataWystawienia.ToString("yyyy-MM-dd"); }
            set { this.DataWystawienia = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Same string round trip as DataWystawieniaStr, applied to DataSprzedazy.
        /// </summary>
        [XmlAttribute("data_sprzedazy")]
        public string DataSprzedazyStr
        {
            get { return this.DataSprzedazy.ToString("yyyy-MM-dd"); }
            set { this.DataSprzedazy = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime DataSprzedazy { get; set; }

        [XmlAttribute("data_platnosci")]
        public string DataPlatnosciStr
        {
            get { return this.DataPlatnosci.ToString("yyyy-MM-dd"); }
            set { this.DataPlatnosci = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime DataPlatnosci { get; set; }

        [XmlAttribute("zaplacono")]
        public bool Zaplacono { get; set; }

        [XmlAttribute("koryguje_fakt_id")]
        public int KorygujeFaktId { get; set; }

        [XmlAttribute("korekta_fakt_id")]
        public int KorektaFaktId { get; set; }

        [XmlAttribute("nabywca_nazwa")]
        public string NabywcaNazwa { get; set; }

        [XmlAttribute("nabywca_adres")]
        public string NabywcaAdres { get; set; }

        [XmlAttribute("nabywca_nip")]
        public string NabywcaNip { get; set; }

        [XmlAttribute("nabywca_regon")]
        public string NabywcaRegon { get; set; }

        [XmlAttribute("sprzedawca_nazwa")]
        public string SprzedawcaNazwa { get; set; }

        [XmlAttribute("sprzedawca_adres")]
        public string SprzedawcaAdres { get; set; }

        [XmlAttribute("sprzedawca_nip")]
        public string SprzedawcaNip { get; set; }

        [XmlAttribute("sprzedawca_telefon")]
        public string SprzedawcaTelefon { get; set; }

        [XmlAttribute("sprzedawca_numer_konta")]
        public string SprzedawcaNumerKonta { get; set; }

        [XmlAttribute("sprzedawca_bank")]
        public string SprzedawcaBank { get; set; }

        [XmlAttribute("sprzedawca_dodatkowe")]
        public string SprzedawcaDodatkowe { get; set; }

        /// <summary>
        /// The three amounts are stored independently, and no member here derives one from the
        /// others.
        /// </summary>
        [XmlAttribute("netto")]
        public double Netto { get; set; }

        [XmlAttribute("brutto")]
        public double Brutto { get; set; }

        [XmlAttribute("vat")]
        public double Vat { get; set; }

        [XmlAttribute("wystawil")]
        public string Wystawil { get; set; }

        [XmlAttribute("kli_id")]
        public int KliId { get; set; }
        
        [XmlAttribute("notatki")]
        public string Notatki { get; set; }

        [XmlAttribute("slownie")]
        public string Slownie { get; set; }

        [XmlIgnore]
        public FormaPlatnosci FormaPlatnosci { get; set; }

        /// <summary>
        /// Convert.ToInt32 returns the enum's underlying number. The setter casts any int back
        /// without checking that it names a defined member, so an unknown number survives as an
        /// unnamed enum value.
        /// </summary>
        [XmlAttribute("fopl_id")]
        public int FoplId
        {
            get { return Convert.ToInt32(this.FormaPlatnosci); }
            set { this.FormaPlatnosci = (FormaPlatnosci)value; }
        }

        #endregion
         
        /// <summary>
        /// Empties the text properties listed below so they are not null on a new object.
        /// XmlSerializer omits null attributes, so these are written as empty attributes instead.
        /// </summary>
        public Faktura()
        {
            this.Numer = string.Empty;
            this.MiejsceWystawienia = string.Empty;
            this.NabywcaNazwa = string.Empty;
            this.NabywcaAdres = string.Empty;
            this.NabywcaNip = string.Empty;
            this.NabywcaRegon = string.Empty;
            this.SprzedawcaNazwa = string.Empty;
            this.SprzedawcaAdres = string.Empty;
            this.SprzedawcaNip = string.Empty;
            this.Notatki = string.Empty;
            this.Slownie = string.Empty;
            this.SprzedawcaTelefon = string.Empty;
            this.SprzedawcaNumerKonta = string.Empty;
            this.SprzedawcaBank = string.Empty;
            this.SprzedawcaDodatkowe = string.Empty;
        }

        #region Metody przesłonięte

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base call gets Default whatever context the caller passed. Only Default adds
            // columns, so any other context leaves the item as the base call set it.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    // The text plus eight subitems fix the column order: number, buyer name and
                    // address, three dates, then net, VAT and gross. N2 gives two decimals with
                    // the current culture's separators, so 1234.5 shows as 1,234.50 under an
                    // English culture.
                    lvItem.Text = this.Numer;
                    lvItem.SubItems.Add(this.NabywcaNazwa);
                    lvItem.SubItems.Add(this.NabywcaAdres);
                    lvItem.SubItems.Add(this.DataWystawienia.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(this.DataSprzedazy.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(this.DataPlatnosci.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(this.Netto.ToString("N2"));
                    lvItem.SubItems.Add(this.Vat.ToString("N2"));
                    lvItem.SubItems.Add(this.Brutto.ToString("N2"));
                    break;
            }
        }

        public override string ToString()
        {
            return this.Numer;
        }

        #endregion

        /// <summary>
        /// Copies every property declared in this class, including FaktId, so the target then
        /// stands for the same record. Dates and the payment form go through their typed
        /// properties, not the wrappers. A null argument throws at the first line. A property added
        /// to the class must be added here too, or GetCopy loses it.
        /// </summary>
        public void Assign(Faktura faktura)
        {
            this.FaktId = faktura.FaktId;
            this.Numer = faktura.Numer;
            this.MiejsceWystawienia = faktura.MiejsceWystawienia;
            this.DataWystawienia = faktura.DataWystawienia;
            this.DataSprzedazy = faktura.DataSprzedazy;
            this.DataPlatnosci = faktura.DataPlatnosci;
            this.KorygujeFaktId = faktura.KorygujeFaktId;
            this.KorektaFaktId = faktura.KorektaFaktId;
            this.NabywcaNazwa = faktura.NabywcaNazwa;
            this.NabywcaAdres = faktura.NabywcaAdres;
            this.NabywcaNip = faktura.NabywcaNip;
            this.NabywcaRegon = faktura.NabywcaRegon;
            this.SprzedawcaNazwa = faktura.SprzedawcaNazwa;
            this.SprzedawcaAdres = faktura.SprzedawcaAdres;
            this.SprzedawcaNip = faktura.SprzedawcaNip;
            this.SprzedawcaTelefon = faktura.SprzedawcaTelefon;
            this.SprzedawcaNumerKonta = faktura.SprzedawcaNumerKonta;
            this.SprzedawcaBank = faktura.SprzedawcaBank;
            this.SprzedawcaDodatkowe = faktura.SprzedawcaDodatkowe;
            this.Wystawil = faktura.Wystawil;
            this.FormaPlatnosci = faktura.FormaPlatnosci;
            this.Netto = faktura.Netto;
            this.Brutto = faktura.Brutto;
            this.Vat = faktura.Vat;
            this.KliId = faktura.KliId;
            this.Notatki = faktura.Notatki;
            this.Slownie = faktura.Slownie;
            this.Zaplacono = faktura.Zaplacono;
        }

        /// <summary>
        /// The copy keeps FaktId, so saving a copy of a stored invoice takes the modify branch of
        /// SaveToDB rather than inserting a new row.
        /// </summary>
        public Faktura GetCopy()
        {
            Faktura faktura = new Faktura();
            faktura.Assign(this);
            return faktura;
        }

        /// <summary>
        /// Pobiera z bazy informacje o podsumowaniu vat.
        /// </summary>
        public void GenerujPodsumowanieVat()
        {
            Controller.Instance.Adapter.FakturaGenerujPodsumowanieVat(this);
        }

        #region Metody związane z bazą danych
        /// <summary>
        /// An id of zero or below inserts, anything else modifies. The notification follows only if
        /// the adapter call returns, so an exception from the adapter leaves listeners unnotified.
        /// </summary>
        public void SaveToDB()
        {
            if (this.FaktId <= 0)
            {
                Controller.Instance.Adapter.DodajFakture(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujFakture(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzFakture(this);
        }
        /// <summary>
        /// An id of zero or below counts as never stored: nothing is deleted and no notification is
        /// sent.
        /// </summary>
        public void DeleteFromDB()
        {
            if (this.FaktId > 0)
            {
                Controller.Instance.Adapter.UsunFakture(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion

    }
}
