/*
 * Represents an instructor payment: date, amount, transfer number and references to an instructor
 * and to a Kp and a Kw document. The XML form flattens these references into id and number
 * attributes that read and write the nested objects the constructor creates. The class is
 * displayed as a ListView row and a label, copied by Assign and GetCopy, and saved, reloaded or
 * deleted through Controller.Instance.Adapter. Each add, change or delete is then announced
 * through Controller.Instance.Notifier.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [Serializable()]
    [XmlRoot("wplata_instruktora")]
    public class WplataInstruktora:BusinessObject
    {
        [XmlAttribute("wpin_id")]
        public int WpinId
        {
            get { return Id; }
            set { Id = value; }
        }

        [XmlIgnore]
        public Instruktor Instruktor { get; set; }

        [XmlAttribute("inst_id")]
        public int InstId
        {
            get
            {
                return Instruktor.InstId;
            }
            set
            {
                Instruktor.InstId = value;
            }
        }

        /// <summary>
        /// Serialized as yyyy-MM-dd and parsed with Utils.InternalCultureInfo; the same string is
        /// also used as the first list column.
        /// </summary>
        [XmlAttribute("data")]
        public string DataStr
        {
            get
            {
                return Data.ToString("yyyy-MM-dd");
            }
            set
            {
                Data = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }
        [XmlIgnore]
        public DateTime Data { get; set; }
        [XmlAttribute("kwota")]
        public double Kwota { get; set; }
        [XmlAttribute("numer_przelewu")]
        public string NumerPrzelewu { get; set; }

        [XmlIgnore]
        public Kp Kp { get; set; }

        /// <summary>
        /// Reads and writes the Kp object's id, so Kp must exist whenever XML is read or written;
        /// the constructor guarantees this.
        /// </summary>
        [XmlAttribute("kp_id")]
        public int KpId
        {
            get
            {
                return Kp.KpId;
            }
            set
            {
                Kp.KpId = value;
            }
        }

        /// <summary>
        /// Together with KpId, this exposes the Kp document's id and number as flat attributes
        /// (kp_id, kp_numer) in the payment's XML.
        /// </summary>
        [XmlAttribute("kp_numer")]
        public string KpNumer
        {
            get
            {
                return Kp.Numer;
            }
            set
            {
                Kp.Numer = value;
            }
        }

        [XmlIgnore]
        public Kw Kw { get; set; }

        [XmlAttribute("kw_id")]
        public int KwId
        {
            get
            {
                return Kw.KwId;
            }
            set
            {
                Kw.KwId = value;
            }
        }

        [XmlAttribute("kw_numer")]
        public string KwNumer
        {
            get
            {
                return Kw.Numer;
            }
            set
            {
                Kw.Numer = value;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WplataInstruktora()
        {
            // Instruktor, Kp and Kw are all created up front because InstId, KpId, KpNumer, KwId
            // and KwNumer dereference them without null checks.
            NumerPrzelewu = string.Empty;
       
            Instruktor = new Instruktor();
            Kp = new Kp();
            Kw = new Kw();
        }

        ///<summary>
        /// Tworzy element na listę ListViewItem na podstawie metody ToListViewItem
        ///</summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                // Unlike the fee entry, which shows dd-MM-yyyy, this row shows the date in the
                // yyyy-MM-dd serialization format. The column order is date, amount, Kp number,
                // transfer number, Kw number.
                lvItem.Text = DataStr;
                lvItem.SubItems.Add(Kwota.ToString("N2"));
                lvItem.SubItems.Add(Kp.Numer);
                lvItem.SubItems.Add(NumerPrzelewu);
                lvItem.SubItems.Add(Kw.Numer);
            }
        }

        ///<summary>
        ///  Metoda wyprowadza właściwy tekst na etykietę
        ///</summary>
        public override string ToString()
        {
            // The label for a payment is its amount with two decimals, for example 250 becomes
            // 250.00 with the current culture's separators.
            return Kwota.ToString("N2");
        }

        
        #region MetodyOgólne
        /// <summary>
        /// The nested Kp, Kw and Instruktor are filled through their own Assign methods, so this
        /// object keeps its own instances instead of sharing the source's.
        /// </summary>
        public void Assign(WplataInstruktora wplataInstruktora)
        {
            this.Data = wplataInstruktora.Data;
            this.Kp.Assign(wplataInstruktora.Kp);
            this.Kw.Assign(wplataInstruktora.Kw);
            this.Kwota = wplataInstruktora.Kwota;
            this.NumerPrzelewu = wplataInstruktora.NumerPrzelewu;
            this.Instruktor.Assign(wplataInstruktora.Instruktor);
            this.WpinId = wplataInstruktora.WpinId;

        }

        public WplataInstruktora GetCopy()
        {
            WplataInstruktora wplataInstruktora = new WplataInstruktora();
            wplataInstruktora.Assign(this);
            return wplataInstruktora;
        }

        public void SaveToDB()
        {
            // A WpinId of zero or less marks a payment not yet stored, so it is added; any
            // positive id is modified. Either way the matching notification goes out only after
            // the adapter call succeeds.
            if (WpinId <= 0)
            {
                Controller.Instance.Adapter.DodajWplateInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujWplateInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzWplateInstruktora(this);
        }

        public void DeleteFromDB()
        {
            // An unsaved payment is ignored: no adapter call and no Deleted notification.
            if (WpinId > 0)
            {
                Controller.Instance.Adapter.UsunWplateInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
