/*
 * Models a payer linked to a participant and a client, flattened into one XML element: most
 * attributes are proxies that read and write the nested Klient or Uczestnik instead of own fields.
 * Because those proxies dereference the nested objects, the constructor creates both before
 * serialization or any property access. The same object fills a ListView row and copies itself
 * through Assign. It is saved, reloaded or deleted through the controller's adapter, with a
 * notifier message after each save or delete.
 */
using DRANEREL.Infrastructure;
using System;
using System.Xml.Serialization;

namespace DRANEREL.Business
{
    [XmlRoot("platnik")]
    public class Platnik : BusinessObject
    {
        #region Pola
        #region Platnik
        /// <summary>
        /// Backed by the base Id; SaveToDB uses its sign to choose between insert and update.
        /// </summary>
        [XmlAttribute("plat_id")]
        public int PlatId { get { return Id; } set { Id = value; } }
        [XmlIgnore]
        public Uczestnik Uczestnik { get; set; }
        /// <summary>
        /// During deserialization this writes the id into the Uczestnik created by the constructor.
        /// </summary>
        [XmlAttribute("ucze_id")]
        public int UczeId { get { return Uczestnik.UczeId; } set { Uczestnik.UczeId = value; } }
        [XmlIgnore]
        public Klient Klient { get; set; }
        /// <summary>
        /// From here on, client attributes are stored on Klient, so the XML values and the Klient
        /// object always match.
        /// </summary>
        [XmlAttribute("kli_pesel")]
        public string KlientPesel { get { return Klient.Pesel; } set { Klient.Pesel = value; } }
        [XmlAttribute("kli_nip")]
        public string KlientNip { get { return Klient.Nip; } set { Klient.Nip = value; } }
        [XmlAttribute("kli_regon")]
        public string KlientRegon { get { return Klient.Regon; } set { Klient.Regon = value; } }
        [XmlAttribute("kli_notatki")]
        public string KlientNotatki { get { return Klient.Notatki; } set { Klient.Notatki = value; } }
        [XmlIgnore]
        public PlatnikTyp PlatnikTyp { get; set; }
        /// <summary>
        /// Exposes the enum's underlying integer. The setter casts without checking, so an integer
        /// with no matching member is kept as is, and PlatnikTyp.ToString later shows it as that
        /// number.
        /// </summary>
        [XmlAttribute("plty_id")]
        public int PltyId { get { return Convert.ToInt32(PlatnikTyp); } set { PlatnikTyp = (PlatnikTyp)value; } }
        [XmlAttribute("kwota")]
        public double Kwota { get; set; }
        [XmlAttribute("do_zaplaty")]
        public double DoZaplaty { get; set; }
        #endregion
        #region Klient
        [XmlAttribute("kli_id")]
        public int KliId { get { return Klient.KliId; } set { Klient.KliId = value; } }
        [XmlAttribute("kli_imie")]
        public string KlientImie { get { return Klient.Imie; } set { Klient.Imie = value; } }
        [XmlAttribute("kli_nazwisko")]
        public string KlientNazwisko { get { return Klient.Nazwisko; } set { Klient.Nazwisko = value; } }
        [XmlAttribute("kli_data_urodzenia_dzien")]
        public string KlientDataUrodzeniaDzien { get { return Klient.DataUrodzeniaDzien; } set { Klient.DataUrodzeniaDzien = value; } }
        [XmlAttribute("kli_data_urodzenia_miesiac")]
        public string KlientDataUrodzeniaMiesiac { get { return Klient.DataUrodzeniaMiesiac; } set { Klient.DataUrodzeniaMiesiac = value; } }
        [XmlAttribute("kli_data_urodzenia_rok")]
        public string KlientDataUrodzeniaRok { get { return Klient.DataUrodzeniaRok; } set { Klient.DataUrodzeniaRok = value; } }
        [XmlAttribute("kli_adres_miejscowosc")]
        public string KlientAdresMiejscowosc { get { return Klient.AdresMiejscowosc; } set { Klient.AdresMiejscowosc = value; } }
        [XmlAttribute("kli_adres_ulica")]
        public string KlientAdresUlica { get { return Klient.AdresUlica; } set { Klient.AdresUlica = value; } }
        [XmlAttribute("kli_adres_numer")]
        public string KlientAdresNumer { get { return Klient.AdresNumer; } set { Klient.AdresNumer = value; } }
        [XmlAttribute("kli_adres_kod_pocztowy")]
        public string KlientAdresKodPocztowy { get { return Klient.AdresKodPocztowy; } set { Klient.AdresKodPocztowy = value; } }
        [XmlAttribute("kli_adres_miejscowosc_poczta")]
        public string KlientAdresMiejscowoscPoczta { get { return Klient.AdresMiejscowoscPoczta; } set { Klient.AdresMiejscowoscPoczta = value; } }
        [XmlAttribute("kli_korespondencja_miejscowosc")]
        public string KlientKorespondencjaMiejscowosc { get { return Klient.KorespondencjaMiejscowosc; } set { Klient.KorespondencjaMiejscowosc = value; } }
        [XmlAttribute("kli_korespondencja_ulica")]
        public string KlientKorespondencjaUlica { get { return Klient.KorespondencjaUlica; } set { Klient.KorespondencjaUlica = value; } }
        [XmlAttribute("kli_korespondecja_numer")]
        public string KlientKorespondencjaNumer { get { return Klient.KorespondencjaNumer; } set { Klient.KorespondencjaNumer = value; } }
        [XmlAttribute("kli_korespondencja_kod_pocztowy")]
        public string KlientKorespondencjaKodPocztowy { get { return Klient.KorespondencjaKodPocztowy; } set { Klient.KorespondencjaKodPocztowy = value; } }
        [XmlAttribute("kli_korespondencja_miejscowosc_poczta")]
        public string KlientKorespondencjaMiejscowoscPoczta { get { return Klient.KorespondencjaMiejscowoscPoczta; } set { Klient.KorespondencjaMiejscowoscPoczta = value; } }
        [XmlAttribute("kli_telefon1")]
        public string KlientTelefon1 { get { return Klient.Telefon1; } set { Klient.Telefon1 = value; } }
        [XmlAttribute("kli_telefon2")]
        public string KlientTelefon2 { get { return Klient.Telefon2; } set { Klient.Telefon2 = value; } }
        [XmlAttribute("kli_email")]
        public string KlientEmail { get { return Klient.Email; } set { Klient.Email = value; } }
        #endregion
        #endregion
        /// <summary>
        /// Klient and Uczestnik must exist before any proxy property is touched; XmlSerializer
        /// calls this parameterless constructor before it sets attributes.
        /// </summary>
        public Platnik() : base()
        {
            Klient = new Klient();
            Uczestnik = new Uczestnik();
        }
        #region Display
        public override void ToListViewItem(System.Windows.Forms.ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base always fills the item in its default context; only the Default case adds
            // the payer and client columns.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            switch (businessDisplayContext)
            {
                #region BusinessDisplayContext.Default
                case BusinessDisplayContext.Default:
                    #region platnik
                    lvItem.Text = PlatnikTyp.ToString();
                    // N2 gives two decimals with the current culture's group separator; for
                    // example, 1234.5 becomes 1,234.50 under an English culture.
                    lvItem.SubItems.Add(Kwota.ToString("N2"));
                    #endregion
                    #region klient
                    lvItem.SubItems.Add(Klient.Nazwisko);
                    lvItem.SubItems.Add(Klient.Imie);
                    lvItem.SubItems.Add(Klient.AdresNapisem);
                    lvItem.SubItems.Add(Klient.Telefon1);
                    lvItem.SubItems.Add(Klient.Telefon2);
                    #endregion
                    break;
                #endregion
            }
        }
        #endregion
        #region Metody
        public override string ToString()
        {
            return Klient.ToString();
        }
        /// <summary>
        /// Nested objects are filled through their own Assign, so this payer keeps its own Klient
        /// and Uczestnik instances; the scalar fields are copied directly.
        /// </summary>
        public void Assign(Platnik platnik)
        {
            this.Klient.Assign(platnik.Klient);
            this.Kwota = platnik.Kwota;
            this.PlatId = platnik.PlatId;
            this.PlatnikTyp = platnik.PlatnikTyp;
            this.Uczestnik.Assign(platnik.Uczestnik);
            this.DoZaplaty = platnik.DoZaplaty;
        }
        /// <summary>
        /// The copy gets its own Klient and Uczestnik, built by the constructor and filled by
        /// Assign, rather than references to this object's ones.
        /// </summary>
        public Platnik GetCopy()
        {
            Platnik platnik = new Platnik();
            platnik.Assign(this);
            return platnik;
        }
        /// <summary>
        /// A PlatId of zero or below means the payer is not stored yet, so it is added; otherwise
        /// it is modified. Listeners are notified only after the adapter call returns, and not at
        /// all if that call throws.
        /// </summary>
        public void SaveToDB()
        {
            if (this.PlatId <= 0)
            {
                Controller.Instance.Adapter.DodajPlatnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujPlatnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }
        /// <summary>
        /// Refills this instance through the adapter; unlike save and delete, it sends no
        /// notification.
        /// </summary>
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzPlatnika(this);
        }
        /// <summary>
        /// An unsaved payer, with PlatId of zero or below, is skipped with no adapter call and no
        /// notification.
        /// </summary>
        public void DeleteFromDB()
        {
            if (this.PlatId > 0)
            {
                Controller.Instance.Adapter.UsunPlatnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
