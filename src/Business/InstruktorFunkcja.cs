/*
 * Holds one function held by an instructor, with appointment and release order numbers and dates,
 * and stores it through the controller's adapter. The owning Instruktor is kept as an object, and
 * InstId reads and writes through it, so the instance created in the constructor must exist before
 * XML sets inst_id. A release date of Utils.MinDate marks a function with no release, and
 * ToListViewItem shows that as blank columns. SaveToDB and DeleteFromDB pick the adapter call from
 * the id and then send a notification for registered observers.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("instruktor_funkcja")]
    public class InstruktorFunkcja : BusinessObject
    {
        #region Properties
        [XmlAttribute("infu_id")]
        public int InfuId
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
        /// Has no storage of its own and forwards to Instruktor.InstId. If Instruktor is replaced
        /// with null, both the getter and the setter throw.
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

        [XmlAttribute("mianowanie_rozkaz")]
        public string MianowanieRozkaz { get; set; }

        [XmlIgnore]
        public DateTime MianowanieData { get; set; }

        /// <summary>
        /// Stored in XML as a date only, so the time of day is lost on a round trip. Text that
        /// cannot be parsed makes the setter throw.
        /// </summary>
        [XmlAttribute("mianowanie_data")]
        public string MianowanieDataStr
        {
            get
            {
                return MianowanieData.ToString("yyyy-MM-dd");
            }
            set
            {
                MianowanieData = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }

        [XmlAttribute("zwolnienie_rozkaz")]
        public string ZwolnienieRozkaz { get; set; }

        [XmlIgnore]
        public DateTime ZwolnienieData { get; set; }

        [XmlAttribute("zwolnienie_data")]
        public string ZwolnienieDataStr
        {
            get
            {
                return ZwolnienieData.ToString("yyyy-MM-dd");
            }
            set
            {
                ZwolnienieData = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }
        #endregion

        #region Show
        /// <summary>
        /// ZwolnienieData starts at Utils.MinDate so a new function counts as not released.
        /// MianowanieData keeps the default DateTime.
        /// </summary>
        public InstruktorFunkcja()
        {
            Instruktor = new Instruktor();
            Nazwa = String.Empty;
            MianowanieRozkaz = String.Empty;
            ZwolnienieRozkaz = String.Empty;
            ZwolnienieData = Utils.MinDate;
        }

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = Nazwa;
                lvItem.SubItems.Add(MianowanieRozkaz);
                lvItem.SubItems.Add(MianowanieData.ToString("dd-MM-yyyy"));
                // MinDate means no release. Both release columns are still added, empty, so the
                // column count matches the released case.
                if (ZwolnienieData == Utils.MinDate)
                {
                    lvItem.SubItems.Add(String.Empty);
                    lvItem.SubItems.Add(String.Empty);
                }
                else
                {
                    lvItem.SubItems.Add(ZwolnienieRozkaz);
                    lvItem.SubItems.Add(ZwolnienieData.ToString("dd-MM-yyyy"));
                }
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region Implementation of IBusinessObject
        public void Assign(InstruktorFunkcja instruktorFunkcja)
        {
            // Copies into the Instruktor this object already holds instead of taking the other
            // object's reference.
            Instruktor.Assign(instruktorFunkcja.Instruktor);
            InfuId = instruktorFunkcja.InfuId;
            Nazwa = instruktorFunkcja.Nazwa;
            MianowanieRozkaz = instruktorFunkcja.MianowanieRozkaz;
            MianowanieData = instruktorFunkcja.MianowanieData;
            ZwolnienieData = instruktorFunkcja.ZwolnienieData;
            ZwolnienieRozkaz = instruktorFunkcja.ZwolnienieRozkaz;
        }

        public InstruktorFunkcja GetCopy()
        {
            InstruktorFunkcja copy = new InstruktorFunkcja();
            copy.Assign(this);
            return copy;
        }

        /// <summary>
        /// An id of 0 or below means the object is not yet stored, so it is added; otherwise it is
        /// modified. The notification goes out only after the adapter call returns, so an adapter
        /// call that throws leaves observers unchanged.
        /// </summary>
        public void SaveToDB()
        {
            if (InfuId <= 0)
            {
                Controller.Instance.Adapter.DodajFunkcjeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujFunkcjeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        /// <summary>
        /// Passes this object to the adapter's read call. Unlike SaveToDB, it sends no
        /// notification.
        /// </summary>
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzFunkcjeInstruktora(this);
        }

        /// <summary>
        /// Objects never stored (id 0 or below) are skipped silently, with no adapter call and no
        /// notification.
        /// </summary>
        public void DeleteFromDB()
        {
            if (InfuId > 0)
            {
                Controller.Instance.Adapter.UsunFunkcjeInstruktora(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
