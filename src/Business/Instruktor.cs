/*
 * Holds an instructor record that serializes to XML as a flat set of attributes and also fills a
 * row of a WinForms ListView. Personal and address data live in a separate Klient object, and the
 * kli_* properties read and write straight through to it. DateTime values reach XML through string
 * twins in yyyy-MM-dd form. Payment status is worked out on each read from SkladkiDo against the
 * clock. Persistence goes through Controller.Instance.Adapter, and the Notifier is told after each
 * add, change or delete.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("instruktor")]
    public class Instruktor : BusinessObject
    {
        #region Zmienne składowe i właściwości

        /// <summary>
        /// Alias for the inherited Id, so inst_id is the same key that SaveToDB and DeleteFromDB
        /// test.
        /// </summary>
        [XmlAttribute("inst_id")]
        public int InstId
        {
            get { return Id; }
            set { Id = value; }
        }

        /// <summary>
        /// Kept out of XML; its fields travel as the kli_* attributes below instead. Every kli_*
        /// getter and setter dereferences it, so setting it to null makes them throw
        /// NullReferenceException.
        /// </summary>
        [XmlIgnore]
        public Klient Klient { get; set; }
        /// <summary>
        /// Writes through to Klient. When XmlSerializer runs the parameterless constructor and then
        /// these setters, it fills the Klient made there.
        /// </summary>
        [XmlAttribute("kli_id")]
        public int KliId
        {
            get { return Klient.KliId; }
            set { Klient.KliId = value; }
        }

        [XmlAttribute("kli_imie")]
        public string KlientImie
        {
            get { return Klient.Imie; }
            set { Klient.Imie = value; }
        }

        [XmlAttribute("kli_nazwisko")]
        public string KlientNazwisko
        {
            get { return Klient.Nazwisko; }
            set { Klient.Nazwisko = value; }
        }

        [XmlAttribute("kli_data_urodzenia_dzien")]
        public string KlientDataUrodzeniaDzien
        {
            get { return Klient.DataUrodzeniaDzien; }
            set { Klient.DataUrodzeniaDzien = value; }
        }
        [XmlAttribute("kli_data_urodzenia_miesiac")]
        public string KlientDataUrodzeniaMiesiac
        {
            get { return Klient.DataUrodzeniaMiesiac; }
            set { Klient.DataUrodzeniaMiesiac = value; }
        }
        [XmlAttribute("kli_data_urodzenia_rok")]
        public string KlientDataUrodzeniaRok
        {
            get { return Klient.DataUrodzeniaRok; }
            set { Klient.DataUrodzeniaRok = value; }
        }

        [XmlAttribute("kli_adres_miejscowosc")]
        public string KlientAdresMiejscowosc
        {
            get { return Klient.AdresMiejscowosc; }
            set { Klient.AdresMiejscowosc = value; }
        }
        [XmlAttribute("kli_adres_ulica")]
        public string KlientAdresUlica
        {
            get { return Klient.AdresUlica; }
            set { Klient.AdresUlica = value; }
        }
        [XmlAttribute("kli_adres_numer")]
        public string KlientAdresNumer
        {
            get { return Klient.AdresNumer; }
            set { Klient.AdresNumer = value; }
        }
        [XmlAttribute("kli_adres_kod_pocztowy")]
        public string KlientAdresKodPocztowy
        {
            get { return Klient.AdresKodPocztowy; }
            set { Klient.AdresKodPocztowy = value; }
        }
        [XmlAttribute("kli_adres_miejscowosc_poczta")]
        public string KlientAdresMiejscowoscPoczta
        {
            get { return Klient.AdresMiejscowoscPoczta; }
            set { Klient.AdresMiejscowoscPoczta = value; }
        }

        [XmlAttribute("kli_korespondencja_miejscowosc")]
        public string KlientKorespondencjaMiejscowosc
        {
            get { return Klient.KorespondencjaMiejscowosc; }
            set { Klient.KorespondencjaMiejscowosc = value; }
        }
        [XmlAttribute("kli_korespondencja_ulica")]
        public string KlientKorespondencjaUlica
        {
            get { return Klient.KorespondencjaUlica; }
            set { Klient.KorespondencjaUlica = value; }
        }
        [XmlAttribute("kli_korespondecja_numer")]
        public string KlientKorespondencjaNumer
        {
            get { return Klient.KorespondencjaNumer; }
            set { Klient.KorespondencjaNumer = value; }
        }
        [XmlAttribute("kli_korespondencja_kod_pocztowy")]
        public string KlientKorespondencjaKodPocztowy
        {
            get { return Klient.KorespondencjaKodPocztowy; }
            set { Klient.KorespondencjaKodPocztowy = value; }
        }
        [XmlAttribute("kli_korespondencja_miejscowosc_poczta")]
        public string KlientKorespondencjaMiejscowoscPoczta
        {
            get { return Klient.KorespondencjaMiejscowoscPoczta; }
            set { Klient.KorespondencjaMiejscowoscPoczta = value; }
        }

        [XmlAttribute("kli_telefon1")]
        public string KlientTelefon1
        {
            get { return Klient.Telefon1; }
            set { Klient.Telefon1 = value; }
        }
        [XmlAttribute("kli_telefon2")]
        public string KlientTelefon2
        {
            get { return Klient.Telefon2; }
            set { Klient.Telefon2 = value; }
        }
        [XmlAttribute("kli_email")]
        public string KlientEmail
        {
            get { return Klient.Email; }
            set { Klient.Email = value; }
        }

        [XmlAttribute("kli_pesel")]
        public string KlientPesel
        {
            get { return Klient.Pesel; }
            set { Klient.Pesel = value; }
        }
        [XmlAttribute("kli_nip")]
        public string KlientNip
        {
            get { return Klient.Nip; }
            set { Klient.Nip = value; }
        }
        [XmlAttribute("kli_regon")]
        public string KlientRegon
        {
            get { return Klient.Regon; }
            set { Klient.Regon = value; }
        }
        [XmlAttribute("kli_notatki")]
        public string KlientNotatki
        {
            get { return Klient.Notatki; }
            set { Klient.Notatki = value; }
        }

        [XmlAttribute("nazwisko_panienskie")]
        public string NazwiskoPanienskie { get; set; }

        [XmlAttribute("stopien")]
        public string Stopien { get; set; }

        [XmlAttribute("gg")]
        public string Gg { get; set; }
        [XmlAttribute("skype")]
        public string Skype { get; set; }

        [XmlAttribute("legitymacja")]
        public string Legitymacja { get; set; }
        [XmlAttribute("legitymacja_wydana_przez")]
        public string LegitymacjaWydanaPrzez { get; set; }
        [XmlAttribute("miejsce_zobowiazania")]
        public string MiejsceZobowiazania { get; set; }
        [XmlAttribute("imiona_rodzicow")]
        public string ImionaRodzicow { get; set; }
        [XmlAttribute("wyksztalcenie")]
        public string Wyksztalcenie { get; set; }
        [XmlAttribute("zawod")]
        public string Zawod { get; set; }
        [XmlAttribute("miejsce_pracy")]
        public string MiejscePracy { get; set; }
        [XmlAttribute("dowod_osobisty")]
        public string DowodOsobisty { get; set; }
        [XmlAttribute("miejsce_urodzenia")]
        public string MiejsceUrodzenia { get; set; }

        /// <summary>
        /// Kept out of XML; DataLegitymacjiStr carries it. If never set it stays DateTime.MinValue
        /// and is written as that minimum in the string form.
        /// </summary>
        [XmlIgnore]
        public DateTime DataLegitymacji { get; set; }
        /// <summary>
        /// The getter formats with a fixed yyyy-MM-dd pattern, and the setter parses with
        /// Utils.InternalCultureInfo. An empty or malformed attribute makes DateTime.Parse throw
        /// FormatException, and a null one throws ArgumentNullException.
        /// </summary>
        [XmlAttribute("data_legitymacji")]
        public string DataLegitymacjiStr
        {
            get { return DataLegitymacji.ToString("yyyy-MM-dd"); }
            set { DataLegitymacji = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime DataWstapienia { get; set; }
        /// <summary>
        /// Same string round trip as DataLegitymacjiStr, applied to DataWstapienia.
        /// </summary>
        [XmlAttribute("data_wstapienia")]
        public string DataWstapieniaStr
        {
            get { return DataWstapienia.ToString("yyyy-MM-dd"); }
            set { DataWstapienia = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime DataZobowiazania { get; set; }
        /// <summary>
        /// Same string round trip as DataLegitymacjiStr, applied to DataZobowiazania.
        /// </summary>
        [XmlAttribute("data_zobowiazania")]
        public string DataZobowiazaniaStr
        {
            get { return DataZobowiazania.ToString("yyyy-MM-dd"); }
            set { DataZobowiazania = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        /// <summary>
        /// XmlSerializer writes a byte array attribute as base64 text. The constructor leaves it
        /// null.
        /// </summary>
        [XmlAttribute("zdjecie")]
        public byte[] Zdjecie { get; set; }

        [XmlIgnore]
        public DateTime SkladkiDo { get; set; }
        [XmlAttribute("skladki_do")]
        public string SkladkiDoStr
        {
            get { return SkladkiDo.ToString("yyyy-MM-dd"); }
            set { SkladkiDo = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }
        [XmlAttribute("archiwum")]        
        public bool Archiwum {get; set;}

        /// <summary>
        /// Recomputed on every read, so the result can change from paid to unpaid while the program
        /// runs without any field being set. The test is strict and includes the time of day: a
        /// SkladkiDo that is still ahead of DateTime.Now counts as paid.
        /// </summary>
        [XmlIgnore]
        public InstruktorStanOplat StanOplat
        {
            get
            {
                if (SkladkiDo < DateTime.Now)
                    return InstruktorStanOplat.Nieoplacony;
                else
                    return InstruktorStanOplat.Oplacony;
            }
        }
        [XmlAttribute("skladki_zalegle")]
        public double SkladkiZalegle { get; set; }
        /// <summary>
        /// Uses the current culture's N2 format, e.g. 1234.5 becomes 1,234.50 under en-US. Zero or
        /// a negative amount gives an empty string, so the column stays blank.
        /// </summary>
        [XmlIgnore]
        public string SkladkiZalegleStr
        {
            get
            {
                if (SkladkiZalegle > 0.0)
                    return SkladkiZalegle.ToString("N2");
                else
                    return String.Empty;
            }
        }
        #endregion
        
        #region Konstruktor

        /// <summary>
        /// Creates the Klient that all kli_* properties need and sets the instructor strings to
        /// empty, so reads return empty rather than null. The other three dates and Zdjecie keep
        /// their defaults.
        /// </summary>
        public Instruktor()
            : base()
        {
            Klient = new Klient();
            NazwiskoPanienskie = string.Empty;
            Stopien = string.Empty;
            Gg = string.Empty;
            Skype = string.Empty;
            Legitymacja = string.Empty;
            LegitymacjaWydanaPrzez = string.Empty;
            MiejsceZobowiazania = string.Empty;
            ImionaRodzicow = string.Empty;
            Wyksztalcenie = string.Empty;
            Zawod = string.Empty;
            MiejscePracy = string.Empty;
            MiejsceUrodzenia = string.Empty;
            DowodOsobisty = string.Empty;
            SkladkiDo = Utils.MinDate;
            Archiwum = false;
        }

        #endregion
        
        #region IBusinessObject Members

        /// <summary>
        /// Always lets the base fill the item with the default context. It then adds the instructor
        /// columns only for the default context; any other context gets just what the base wrote.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                // Needed for the per-column ForeColor below to take effect; with true, every
                // column uses the item's own style.
                lvItem.UseItemStyleForSubItems = false;
                // Row number counting from 1. Index is -1 while the item is not yet in a ListView,
                // which would show 0 here.
                lvItem.Text = (lvItem.Index + 1).ToString();
                lvItem.SubItems.Add(Klient.Nazwisko);
                lvItem.SubItems.Add(Klient.Imie);
                lvItem.SubItems.Add(Stopien);
                lvItem.SubItems.Add(Klient.AdresNapisem);
                lvItem.SubItems.Add(Klient.Telefon1);
                lvItem.SubItems.Add(Klient.Telefon2);
                lvItem.SubItems.Add(Klient.Email);
                // Indices 8 to 10 are the three payment columns added in each branch, provided the
                // item holds its text at index 0 followed by the seven columns above. Unpaid rows
                // turn red, and paid rows are set to black explicitly.
                if (StanOplat == InstruktorStanOplat.Nieoplacony)
                {
                    lvItem.SubItems.Add("nieopłacony");
                    // The due date is shown day-first, unlike the year-first XML form.
                    lvItem.SubItems.Add(SkladkiDo.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(SkladkiZalegleStr);
                    lvItem.SubItems[8].ForeColor = System.Drawing.Color.Red;
                    lvItem.SubItems[9].ForeColor = System.Drawing.Color.Red;
                    lvItem.SubItems[10].ForeColor = System.Drawing.Color.Red;
                }
                else if (StanOplat == InstruktorStanOplat.Oplacony)
                {
                    lvItem.SubItems.Add("opłacony");
                    lvItem.SubItems.Add(SkladkiDo.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(SkladkiZalegleStr);
                    lvItem.SubItems[8].ForeColor = System.Drawing.Color.Black;
                    lvItem.SubItems[9].ForeColor = System.Drawing.Color.Black;
                    lvItem.SubItems[10].ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        #endregion
        #region Implementacja ToString()

        public override string ToString()
        {
            return Klient.ToString();
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Copies every stored field from another instructor into this one, keeping this object's
        /// own Klient and filling it through Klient.Assign. Zdjecie copies the array reference, so
        /// both objects share one photo buffer afterwards. StanOplat and SkladkiZalegleStr need no
        /// copy because they are derived.
        /// </summary>
        public void Assign(Instruktor instruktor)
        {
            Klient.Assign(instruktor.Klient);
            // Sets the inherited Id too, so if the source had a positive key the target saves as a
            // modification rather than an addition.
            InstId = instruktor.InstId;            
            NazwiskoPanienskie = instruktor.NazwiskoPanienskie;
            Stopien = instruktor.Stopien;
            Gg = instruktor.Gg;
            Skype = instruktor.Skype;
            Legitymacja = instruktor.Legitymacja;
            LegitymacjaWydanaPrzez = instruktor.LegitymacjaWydanaPrzez;
            MiejsceZobowiazania = instruktor.MiejsceZobowiazania;
            ImionaRodzicow = instruktor.ImionaRodzicow;
            Wyksztalcenie = instruktor.Wyksztalcenie;
            Zawod = instruktor.Zawod;
            MiejscePracy = instruktor.MiejscePracy;
            MiejsceUrodzenia = instruktor.MiejsceUrodzenia;
            DowodOsobisty = instruktor.DowodOsobisty;
            DataLegitymacji = instruktor.DataLegitymacji;
            DataWstapienia = instruktor.DataWstapienia;
            DataZobowiazania = instruktor.DataZobowiazania;
            Zdjecie = instruktor.Zdjecie;
            SkladkiDo = instruktor.SkladkiDo;
            SkladkiZalegle = instruktor.SkladkiZalegle;
            Archiwum = instruktor.Archiwum;
        }

        /// <summary>
        /// Returns a new Instruktor filled by Assign. Edits to its strings, dates and Klient don't
        /// reach this object, but the photo array is shared.
        /// </summary>
        public Instruktor GetCopy()
        {
            Instruktor instruktor = new Instruktor();
            instruktor.Assign(this);
            return instruktor;
        }

        /// <summary>
        /// A key of zero or less means a new record, which is added; any other key is modified. The
        /// notification goes out only after the adapter call returns, so if that call throws no
        /// listener is told.
        /// </summary>
        public void SaveToDB()
        {
            if (InstId <= 0)
            {
                Controller.Instance.Adapter.DodajInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        /// <summary>
        /// Hands this object to the adapter's PobierzInstruktora; no notification is sent.
        /// </summary>
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzInstruktora(this);

        }

        /// <summary>
        /// Does nothing for a record with a key of zero or less. Otherwise it deletes through the
        /// adapter and then sends a Deleted notification.
        /// </summary>
        public void DeleteFromDB()
        {
            if (InstId > 0)
            {
                Controller.Instance.Adapter.UsunInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }

        #endregion
    }
}
