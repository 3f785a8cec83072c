/*
 * Represents one instructor fee entry (date, amount, paid-until date) and moves it between XML, a
 * ListView row and the database. Dates are kept as DateTime and exposed to XML as yyyy-MM-dd
 * strings. The instructor link is a nested Instruktor object that the constructor creates and
 * InstId reads and writes. Assign and GetCopy copy field by field. SaveToDB, UpdateFromDB and
 * DeleteFromDB hand the object to Controller.Instance.Adapter and announce each change through
 * Controller.Instance.Notifier.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [Serializable()]
    [XmlRoot("instruktor_skladka")]
    public class InstruktorSkladka : BusinessObject
    {
        /// <summary>
        /// Stores nothing itself; reads and writes the inherited Id, so the XML attribute insk_id
        /// and Id always hold the same value.
        /// </summary>
        [XmlAttribute("insk_id")]
        public int InskId 
        { 
            get { return Id; } 
            set { Id = value; } 
        }

        [XmlIgnore]
        public Instruktor Instruktor { get; set; }
        
        /// <summary>
        /// Passes straight through to the nested Instruktor, so it depends on the constructor
        /// having created that object before XML deserialization sets inst_id.
        /// </summary>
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

        [XmlIgnore]
        public DateTime Data { get; set; }

        /// <summary>
        /// Converts Data to yyyy-MM-dd text for XML and parses incoming text with
        /// Utils.InternalCultureInfo, so the format does not depend on the user's regional
        /// settings.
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

        [XmlAttribute("kwota")]
        public double Kwota { get; set; }

        [XmlIgnore]
        public DateTime OplaconeDo { get; set; }

        [XmlAttribute("oplacone_do")]
        public string OplaconeDoStr
        {
            get
            {
                return OplaconeDo.ToString("yyyy-MM-dd");
            }
            set
            {
                OplaconeDo = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public InstruktorSkladka()
        {
            // Created here because InstId reads and writes through Instruktor; without it, reading
            // or deserializing inst_id would throw a NullReferenceException.
            Instruktor = new Instruktor();
        }

        ///<summary>
        /// Tworzy element na listę ListViewItem na podstawie metody ToListViewItem
        ///</summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base always receives the Default context; the columns below are added only when
            // the caller also asked for Default.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = Data.ToString("dd-MM-yyyy");
                // N2 gives two decimals with the current culture's separators, so 1234.5 is shown
                // as 1234.50 with grouping.
                lvItem.SubItems.Add(Kwota.ToString("N2"));
                lvItem.SubItems.Add(OplaconeDo.ToString("dd-MM-yyyy"));
            }
        }

        ///<summary>
        ///  Metoda wyprowadza właściwy tekst na etykietę
        ///</summary>
        public override string ToString()
        {
            return Data.ToString("dd-MM-yyyy");
        }

        #region MetodyOgólne
        public void Assign(InstruktorSkladka instruktorSkladka)
        {
            // Copies into this object's own Instruktor rather than taking the other object's
            // reference, so a GetCopy result keeps a separate Instruktor instance.
            this.Instruktor.Assign(instruktorSkladka.Instruktor);
            this.InskId = instruktorSkladka.InskId;
            this.Data = instruktorSkladka.Data;
            this.Kwota = instruktorSkladka.Kwota;
            this.OplaconeDo = instruktorSkladka.OplaconeDo;
        }

        public InstruktorSkladka GetCopy()
        {
            InstruktorSkladka instruktorSkladka = new InstruktorSkladka();
            instruktorSkladka.Assign(this);
            return instruktorSkladka;
        }

        public void SaveToDB()
        {
            // An id of zero or less means the entry has no database row yet, so it is added;
            // otherwise it is updated. The notification is sent only after the adapter call
            // returns, so a throwing adapter sends none.
            if (InskId <= 0)
            {
                Controller.Instance.Adapter.DodajSkladkeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujSkladkeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzSkladkeInstruktora(this);
        }

        public void DeleteFromDB()
        {
            // Entries without a positive id are skipped silently and send no Deleted notification.
            if (InskId > 0)
            {
                Controller.Instance.Adapter.UsunSkladkeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
