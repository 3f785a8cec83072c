/*
 * Models a place with Nazwa and Adres that is mapped to XML attributes, shown as a ListView row,
 * copied through Assign and stored through Controller.Instance.Adapter. The sign of InmiId picks
 * the database path: zero or below is added, and a positive value is modified or deleted. Each
 * adapter call is followed by a notification through Controller.Instance.Notifier, so if the
 * adapter call throws, no notification is sent.
 */
using System;
using DRANEREL.Infrastructure;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace DRANEREL.Business
{
    [XmlRoot("inwentaryzacja_miejsce")]
    public class InwentaryzacjaMiejsce : BusinessObject
    {
        #region PublicProperties

        [XmlAttribute("inmi_id")]
        public int InmiId
        {
            get { return Id; }
            set { Id = value; }
        }

        [XmlAttribute("nazwa")]
        public String Nazwa { get; set; }

        [XmlAttribute("adres")]
        public String Adres { get; set; }

        #endregion
        #region Constructors
        public InwentaryzacjaMiejsce()
        {
            Nazwa = String.Empty;
        }
        #endregion
        #region OverridedMethods

        /// <summary>
        /// Default context writes Nazwa as the row text and Adres as the next column; any other
        /// context leaves only the base clearing and the Tag.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    lvItem.Text = Nazwa;
                    lvItem.SubItems.Add(Adres);
                    break;
            }
        }

        public override String ToString()
        {
            return Nazwa;
        }
        #endregion
        #region Methods
        #region assigments
        /// <summary>
        /// InmiId is copied too, so the target points at the same record and a later SaveToDB on it
        /// modifies rather than adds.
        /// </summary>
        public void Assign(InwentaryzacjaMiejsce inwentaryzacjaMiejsce)
        {
            InmiId = inwentaryzacjaMiejsce.InmiId;
            Nazwa = inwentaryzacjaMiejsce.Nazwa;
            Adres = inwentaryzacjaMiejsce.Adres;
        }

        public InwentaryzacjaMiejsce GetCopy()
        {
            InwentaryzacjaMiejsce result = new InwentaryzacjaMiejsce();
            result.Assign(this);
            return result;
        }
        #endregion
        #region DBoperations
        public void SaveToDB()
        {
            if (InmiId <= 0)
            {
                Controller.Instance.Adapter.InwentaryzacjaMiejsceDodaj(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.InwentaryzacjaMiejsceModyfikuj(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            // InmiId is not checked here, so the adapter receives the object whatever its
            // identifier.
            Controller.Instance.Adapter.InwentaryzacjaMiejscePobierz(this);
        }

        public void DeleteFromDB()
        {
            // With InmiId zero or below the call does nothing: there is no adapter call and no
            // Deleted notification.
            if (InmiId > 0)
            {
                Controller.Instance.Adapter.InwentaryzacjaMiejsceUsun(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }

        #endregion
        #endregion
    }
}
