/*
 * Holds one instructor rank record as an XML-serializable business object and saves it through the
 * controller's adapter. IstoId reads and writes the base Id, and InstId reads and writes the
 * nested Instruktor, which the constructor creates for that reason. SaveToDB inserts or updates
 * depending on the Id and then sends a notification.
 */
using DRANEREL.Infrastructure;
using System;
using System.Xml.Serialization;

namespace DRANEREL.Business
{
    [XmlRoot("instruktor_stopien")]
    public class InstruktorStopien : BusinessObject
    {
        #region Pola
        [XmlAttribute("isto_id")]
        public int IstoId { get { return Id; } set { Id = value; } }
        [XmlIgnore]
        public Instruktor Instruktor { get; set; }
        /// <summary>
        /// Relies on Instruktor being non-null, which the constructor ensures for new instances.
        /// </summary>
        [XmlAttribute("inst_id")]
        public int InstId { get { return Instruktor.InstId; } set { Instruktor.InstId = value; } }
        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }
        [XmlAttribute("rozkaz")]
        public string Rozkaz { get; set; }
        [XmlIgnore]
        public DateTime Data { get; set; }
        /// <summary>
        /// XML text form: written as a four-digit year, two-digit month and two-digit day joined by
        /// dashes, and parsed back with the application's internal culture; a value DateTime.Parse
        /// cannot read throws.
        /// </summary>
        [XmlAttribute("data")]
        public string DataStr { get { return Data.ToString("yyyy-MM-dd"); } set { Data = DateTime.Parse(value, Utils.InternalCultureInfo); } }
        #endregion
        public InstruktorStopien() : base()
        {
            Instruktor = new Instruktor();
            Nazwa = string.Empty;
            Rozkaz = string.Empty;
        }
        #region Display
        public override void ToListViewItem(System.Windows.Forms.ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base always fills the item in its default context, whatever was passed; only the
            // Default case then sets the text and adds subitems, so other contexts keep only the
            // base's output.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            switch (businessDisplayContext)
            {
                #region BusinessDisplayContext.Default
                case BusinessDisplayContext.Default:
                    lvItem.Text = this.Nazwa;
                    lvItem.SubItems.Add(this.Rozkaz);
                    lvItem.SubItems.Add(this.Data.ToString("dd-MM-yyyy"));
                    lvItem.SubItems.Add(this.Rozkaz);
                    lvItem.SubItems.Add(this.Data.ToString("dd-MM-yyyy"));
                    break;
                #endregion
            }
        }
        #endregion
        #region Metody
        public override string ToString()
        {
            return Nazwa;
        }
        /// <summary>
        /// Copies into the existing Instruktor through its Assign instead of taking over the other
        /// object's reference.
        /// </summary>
        public void Assign(InstruktorStopien instruktorStopien)
        {
            this.Instruktor.Assign(instruktorStopien.Instruktor);
            this.IstoId = instruktorStopien.IstoId;
            this.Nazwa = instruktorStopien.Nazwa;
            this.Rozkaz = instruktorStopien.Rozkaz;
            this.Data = instruktorStopien.Data;
        }
        public InstruktorStopien GetCopy()
        {
            InstruktorStopien instruktorStopien = new InstruktorStopien();
            instruktorStopien.Assign(this);
            return instruktorStopien;
        }
        /// <summary>
        /// An IstoId of zero or below means the record is not stored yet, so it is added; otherwise
        /// it is modified. Notify runs only after the adapter call returns.
        /// </summary>
        public void SaveToDB()
        {
            if (this.IstoId <= 0)
            {
                Controller.Instance.Adapter.DodajStopienInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujStopienInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzStopienInstruktora(this);
        }
        public void DeleteFromDB()
        {
            if (this.IstoId > 0)
            {
                Controller.Instance.Adapter.UsunStopienInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
