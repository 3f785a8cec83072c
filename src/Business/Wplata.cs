/*
 * Models a payment with a date, an amount and a transfer number. It links to a participant, to a
 * payer with its client, to an invoice and to two cash documents, Kp and Kw. The linked objects
 * are left out of XML. Their ids and numbers, and the payer's client first and last name, are
 * exposed as flat attributes that read and write straight through to the child instances created
 * by the constructor. The date travels as a yyyy-MM-dd string. ToListViewItem turns a payment into
 * one row, and Assign and GetCopy copy it. The three DB methods hand the payment to the
 * controller's adapter and announce the change.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("wplata")]
    public class Wplata : BusinessObject
    {
        #region Properties

        [XmlAttribute("wpla_id")]
        public int WplaId
        {
            get { return Id; }
            set { Id = value; }
        }

        [XmlIgnore]
        public Uczestnik Uczestnik { get; set; }
        [XmlAttribute("ucze_id")]
        public int UczeId
        {
            get { return Uczestnik.UczeId; }
            set { Uczestnik.UczeId = value; }
        }

        [XmlIgnore]
        public Platnik Platnik { get; set; }
        [XmlAttribute("plat_id")]
        public int PlatId
        {
            get { return Platnik.PlatId; }
            set { Platnik.PlatId = value; }
        }
        /// <summary>
        /// Goes through Platnik.Klient, so the payer must carry a non-null Klient before this is
        /// read or set.
        /// </summary>
        [XmlAttribute("plat_kli_imie")]
        public string PlatnikKlientImie
        {
            get { return Platnik.Klient.Imie; }
            set { Platnik.Klient.Imie = value; }
        }
        [XmlAttribute("plat_kli_nazwisko")]
        public string PlatnikKlientNazwisko
        {
            get { return Platnik.Klient.Nazwisko; }
            set { Platnik.Klient.Nazwisko = value; }
        }

        /// <summary>
        /// The XML form of Data.
        /// </summary>
        [XmlAttribute("data")]
        public string DataStr
        {
            // Only the date part is written, so any time of day in Data is lost in XML.
            get { return this.Data.ToString("yyyy-MM-dd"); }
            // Parsed with Utils.InternalCultureInfo rather than the current culture; text that
            // DateTime.Parse cannot read throws a FormatException.
            set { this.Data = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }
        [XmlIgnore]
        public DateTime Data { get; set; }

        [XmlAttribute("kwota")]
        public double Kwota { get; set; }

        [XmlAttribute("numer_przelewu")]
        public string NumerPrzelewu { get; set; }

        [XmlIgnore]
        public Faktura Faktura { get; set; }
        [XmlAttribute("fakt_id")]
        public int FaktId
        {
            get { return Faktura.FaktId; }
            set { Faktura.FaktId = value; }
        }
        [XmlAttribute("fakt_numer")]
        public string FaktNumer
        {
            get { return Faktura.Numer; }
            set { Faktura.Numer = value; }
        }

        [XmlIgnore]
        public Kp Kp { get; set; }
        [XmlAttribute("kp_id")]
        public int KpId
        {
            get { return Kp.KpId; }
            set { Kp.KpId = value; }
        }
        [XmlAttribute("kp_numer")]
        public string KpNumer
        {
            get { return Kp.Numer; }
            set { Kp.Numer = value; }
        }

        [XmlIgnore]
        public Kw Kw { get; set; }
        [XmlAttribute("kw_id")]
        public int KwId
        {
            get { return Kw.KwId; }
            set { Kw.KwId = value; }
        }
        [XmlAttribute("kw_numer")]
        public string KwNumer
        {
            get { return Kw.Numer; }
            set { Kw.Numer = value; }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Every linked object is created up front because the flat id and number properties
        /// dereference them without null checks. NumerPrzelewu starts empty because it is shown as
        /// a list view column.
        /// </summary>
        public Wplata()
        {
            NumerPrzelewu = string.Empty;
            Platnik = new Platnik();
            Uczestnik = new Uczestnik();
            Faktura = new Faktura();
            Kp = new Kp();
            Kw = new Kw();
        }

        #endregion

        #region Override Methods

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base columns come first, then the payment's own columns in a fixed order that
            // has to match the list view's column headers.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    // The row text is the date, followed by the amount, client name, Kp number,
                    // transfer number, invoice number and Kw number.
                    lvItem.Text = DataStr;
                    lvItem.SubItems.Add(Kwota.ToString("N2"));
                    lvItem.SubItems.Add(Platnik.Klient.Nazwa);
                    lvItem.SubItems.Add(Kp.Numer);
                    lvItem.SubItems.Add(NumerPrzelewu);
                    lvItem.SubItems.Add(Faktura.Numer);
                    lvItem.SubItems.Add(Kw.Numer);
                    break;
            }
        }

        public override string ToString()
        {
            return this.Kwota.ToString("N2");
        }
        #endregion


        /// <summary>
        /// Copies every field; the children are copied through their own Assign, so the target
        /// keeps its own child instances.
        /// </summary>
        public void Assign(Wplata wplata)
        {
            this.Data = wplata.Data;
            this.Faktura.Assign(wplata.Faktura);
            this.Kp.Assign(wplata.Kp);
            this.Kw.Assign(wplata.Kw);
            this.Kwota = wplata.Kwota;
            this.NumerPrzelewu = wplata.NumerPrzelewu;
            this.Platnik.Assign(wplata.Platnik);
            this.Uczestnik.Assign(wplata.Uczestnik);
            this.WplaId = wplata.WplaId;
        }

        public Wplata GetCopy()
        {
            Wplata wplata = new Wplata();
            wplata.Assign(this);
            return wplata;
        }


        public void SaveToDB()
        {
            // An id of zero or less means the payment was never stored, so it is added and
            // announced as Added; otherwise it is updated and announced as Modified.
            if (this.WplaId <= 0)
            {
                Controller.Instance.Adapter.DodajWplate(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujWplate(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzWplate(this);
        }
        public void DeleteFromDB()
        {
            // Does nothing for an unsaved payment.
            if (this.WplaId > 0)
            {
                Controller.Instance.Adapter.UsunWplate(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
