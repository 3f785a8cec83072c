/*
 * Holds one decoration awarded to an instructor, with its order number and date, and stores it
 * through the controller's adapter. InstId passes through to the Instruktor object created in the
 * constructor. The date travels through XML as a date-only string. Saving and deleting choose the
 * adapter call from InodId and then send a notification to registered observers.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("instruktor_odznaczenie")]
    public class InstruktorOdznaczenie : BusinessObject
    {
        #region Properties
        [XmlAttribute("inod_id")]
        public int InodId
        {
            get
            {
                return Id;
            }
            set
            {
                Id = value;
            }
        }

        [XmlIgnore]
        public Instruktor Instruktor { get; set; }

        /// <summary>
        /// Forwards to Instruktor.InstId with no separate field, so the Instruktor reference must
        /// not be null.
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

        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }

        [XmlAttribute("rozkaz")]
        public string Rozkaz { get; set; }

        [XmlIgnore]
        public DateTime Data { get; set; }

        /// <summary>
        /// Writes yyyy-MM-dd and parses with Utils.InternalCultureInfo, so the time part of Data
        /// does not survive a round trip.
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
        #endregion

        #region Show
        /// <summary>
        /// Data is not set here and stays at the default DateTime until it is assigned.
        /// </summary>
        public InstruktorOdznaczenie()
        {
            Instruktor = new Instruktor();
            Nazwa = String.Empty;
            Rozkaz = String.Empty;
        }

        /// <summary>
        /// The base class fills the item first. Only the Default context adds the text and subitems
        /// here.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = Nazwa;
                lvItem.SubItems.Add(Rozkaz);
                lvItem.SubItems.Add(Data.ToString("dd-MM-yyyy"));
                lvItem.SubItems.Add(Rozkaz);
                lvItem.SubItems.Add(Data.ToString("dd-MM-yyyy"));
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region Implementation of IBusinessObject
        /// <summary>
        /// Copies into the Instruktor this object already holds rather than replacing the
        /// reference, then copies the remaining fields.
        /// </summary>
        public void Assign(InstruktorOdznaczenie instruktorOdznaczenie)
        {
            Instruktor.Assign(instruktorOdznaczenie.Instruktor);
            InodId = instruktorOdznaczenie.InodId;
            Nazwa = instruktorOdznaczenie.Nazwa;
            Rozkaz = instruktorOdznaczenie.Rozkaz;
            Data = instruktorOdznaczenie.Data;
        }

        public InstruktorOdznaczenie GetCopy()
        {
            InstruktorOdznaczenie copy = new InstruktorOdznaczenie();
            copy.Assign(this);
            return copy;
        }

        /// <summary>
        /// An InodId of 0 or below adds a new row, and anything higher modifies it. Each path
        /// notifies with the matching type after the adapter call.
        /// </summary>
        public void SaveToDB()
        {
            if (InodId <= 0)
            {
                Controller.Instance.Adapter.DodajOdznaczenieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujOdznaczenieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzOdznaczenieInstruktora(this);
        }

        /// <summary>
        /// Nothing happens for an object that was never stored, so no Deleted notification is sent
        /// for it.
        /// </summary>
        public void DeleteFromDB()
        {
            if (InodId > 0)
            {
                Controller.Instance.Adapter.UsunOdznaczenieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
