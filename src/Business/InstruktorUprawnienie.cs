/*
 * Holds one instructor qualification (name, certificate number, date, issuer) linked to an
 * instructor, and maps it to XML attributes. It also fills a list view row for itself and copies
 * its values into another instance. It saves, reloads and deletes itself through the controller's
 * adapter, and announces each add, change or delete to observers through the notifier.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("instruktor_uprawnienie")]
    public class InstruktorUprawnienie : BusinessObject
    {
        #region Properties
        /// <summary>
        /// An alias for the base Id, so the inup_id attribute reads and writes the same value that
        /// SaveToDB and DeleteFromDB test.
        /// </summary>
        [XmlAttribute("inup_id")]
        public int InupId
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
        /// Reads and writes through the linked Instruktor, so Instruktor must not be null; the
        /// constructor creates one.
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

        [XmlAttribute("numer_zaswiadczenia")]
        public string NumerZaswiadczenia { get; set; }

        [XmlIgnore]
        public DateTime Data { get; set; }

        /// <summary>
        /// Writes only the date part as yyyy-MM-dd, so any time of day is lost on a round trip;
        /// reading parses with the culture from Utils.InternalCultureInfo.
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

        [XmlAttribute("wydane_przez")]
        public string WydanePrzez { get; set; }
        #endregion

        #region Show
        /// <summary>
        /// Strings start empty rather than null, so the list view row and ToString have text before
        /// any data is assigned.
        /// </summary>
        public InstruktorUprawnienie()
        {
            Instruktor = new Instruktor();
            Nazwa = String.Empty;
            NumerZaswiadczenia = String.Empty;
            WydanePrzez = String.Empty;
        }

        /// <summary>
        /// The base always fills the item with the Default context, but this class adds its own
        /// columns only for Default; other contexts get just the base content.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = Nazwa;
                lvItem.SubItems.Add(NumerZaswiadczenia);
                lvItem.SubItems.Add(Data.ToString("dd-MM-yyyy"));
                lvItem.SubItems.Add(WydanePrzez);
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region Implementation of IBusinessObject
        public void Assign(InstruktorUprawnienie instruktorUprawnienie)
        {
            // Copies into the existing Instruktor instead of sharing the source's object, so a
            // later change to one copy does not affect the other.
            Instruktor.Assign(instruktorUprawnienie.Instruktor);
            InupId = instruktorUprawnienie.InupId;
            Nazwa = instruktorUprawnienie.Nazwa;
            NumerZaswiadczenia = instruktorUprawnienie.NumerZaswiadczenia;
            Data = instruktorUprawnienie.Data;
            WydanePrzez = instruktorUprawnienie.WydanePrzez;
        }

        public InstruktorUprawnienie GetCopy()
        {
            InstruktorUprawnienie copy = new InstruktorUprawnienie();
            copy.Assign(this);
            return copy;
        }

        public void SaveToDB()
        {
            // An id of zero or less marks a record not yet stored, so it is added; otherwise it is
            // modified, and the notification type follows that choice.
            if (InupId <= 0)
            {
                Controller.Instance.Adapter.DodajUprawnienieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujUprawnienieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzUprawnienieInstruktora(this);
        }

        public void DeleteFromDB()
        {
            // A record that was never stored is skipped, with no adapter call and no notification.
            if (InupId > 0)
            {
                Controller.Instance.Adapter.UsunUprawnienieInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
