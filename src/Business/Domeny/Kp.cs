/*
 * Models a Kp record with Numer, Data, client fields, Kwota and text fields, serialised as XML
 * attributes and stored through Controller.Instance.Adapter. KpId maps onto the base Id, and
 * SaveToDB sends a value of zero or below to DodajKp and a positive value to ModyfikujKp, each
 * followed by an Added or Modified notification. The date reaches XML only as the string DataStr,
 * while Data holds the parsed value used in code. GetCopy builds a separate duplicate through
 * Assign that keeps the same KpId.
 */
using System;
using DRANEREL.Infrastructure;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace DRANEREL.Business
{
    [XmlRoot("kp")]
    public class Kp : BusinessObject
    {
        #region PublicProperties

        [XmlAttribute("kp_id")]
        public int KpId
        {
            get { return Id; }
            set { Id = value; }
        }

        [XmlAttribute("numer")]
        public String Numer { get; set; }

        [XmlAttribute("data")]
        public String DataStr
        {
            get { return Data.ToString("yyyy-MM-dd"); }
            set { Data = DateTime.Parse(value, Utils.InternalCultureInfo); }
        }

        [XmlIgnore]
        public DateTime Data { get; set; }

        [XmlAttribute("klient_nazwa")]
        public String KlientNazwa { get; set; }

        [XmlAttribute("klient_adres")]
        public String KlientAdres { get; set; }

        [XmlAttribute("kwota")]
        public double Kwota { get; set; }

        [XmlAttribute("tytulem")]
        public String Tytulem { get; set; }

        [XmlAttribute("kli_id")]
        public int KliId { get; set; }

        [XmlAttribute("notatki")]
        public String Notatki { get; set; }

        [XmlAttribute("slownie")]
        public String Slownie { get; set; }

        [XmlAttribute("ucze_id")]
        public int UczeId { get; set; }

        #endregion
        #region Constructors
        public Kp()
        {
            Numer = String.Empty;
            KlientNazwa = String.Empty;
            KlientAdres = String.Empty;
            Tytulem = String.Empty;
            Notatki = String.Empty;
            Slownie = String.Empty;
        }
        #endregion
        #region OverridedMethods

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            // Only Default fills columns, in the order Numer, KlientNazwa, KlientAdres, DataStr,
            // Tytulem, Kwota; other contexts leave the row as the base cleared it.
            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    lvItem.Text = Numer;
                    lvItem.SubItems.Add(KlientNazwa);
                    lvItem.SubItems.Add(KlientAdres);
                    lvItem.SubItems.Add(DataStr);
                    lvItem.SubItems.Add(Tytulem);
                    // N2 uses two decimals and the current culture's group separator, so 1234.5
                    // shows as 1,234.50 under en-US.
                    lvItem.SubItems.Add(Kwota.ToString("N2"));
                    break;
            }
        }

        public override String ToString()
        {
            return Numer;
        }
        #endregion
        #region Methods
        #region assigments
        public void Assign(Kp kp)
        {
            KpId = kp.KpId;
            Numer = kp.Numer;
            // Data is copied directly, so DataStr on the copy yields the same string without
            // reparsing.
            Data = kp.Data;
            KlientNazwa = kp.KlientNazwa;
            KlientAdres = kp.KlientAdres;
            Kwota = kp.Kwota;
            Tytulem = kp.Tytulem;
            KliId = kp.KliId;
            Notatki = kp.Notatki;
            Slownie = kp.Slownie;
            UczeId = kp.UczeId;
        }

        public Kp GetCopy()
        {
            Kp result = new Kp();
            result.Assign(this);
            return result;
        }
        #endregion
        #region DBoperations
        public void SaveToDB()
        {
            if (KpId <= 0)
            {
                Controller.Instance.Adapter.DodajKp(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujKp(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            // KpId is not checked here, so the adapter receives the object even when KpId is zero
            // or below.
            Controller.Instance.Adapter.PobierzKp(this);
        }

        public void DeleteFromDB()
        {
            // With KpId zero or below the call does nothing: there is no UsunKp call and no
            // Deleted notification.
            if (KpId > 0)
            {
                Controller.Instance.Adapter.UsunKp(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }

        #endregion
        #endregion
    }
}
