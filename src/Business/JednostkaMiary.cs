/*
 * Holds a short code and a name that serialise as XML attributes, can render themselves as a list
 * row, and persist themselves through the controller's adapter. The record key lives in the
 * inherited Id and is exposed as JemiId. A key of zero or less marks an object that has not been
 * stored: it decides whether SaveToDB inserts or updates, and whether DeleteFromDB does anything.
 * Each database write is followed by a notification of the matching type.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("jednostka_miary")]
    public class JednostkaMiary : BusinessObject
    {
        #region Properties
        /// <summary>
        /// Alias of the inherited Id, so the XML attribute and the database key are the same value.
        /// </summary>
        [XmlAttribute("jemi_id")]
        public int JemiId
        {
            get { return Id; }
            set { Id = value; }
        }

        [XmlAttribute("skrot")]
        public string Skrot
        {
            get;
            set;
        }

        [XmlAttribute("nazwa")]
        public string Nazwa
        {
            get;
            set;
        }
        #endregion Properties

        #region Public Methods
        #region Constructors
        /// <summary>
        /// Both strings start empty rather than null, so a fresh object gives an empty ToString and
        /// empty list cells.
        /// </summary>
        public JednostkaMiary()
        {
            Skrot = String.Empty;
            Nazwa = String.Empty;
        }

        public JednostkaMiary(int jemiId)
            :this()
        {
            JemiId = jemiId;
        }
        #endregion Constructors

        /// <summary>
        /// Konwersja obiektu do postaci ListViewItem
        /// </summary>
        /// <param name="lvItem">obiekt wyświetlany w formie wiersza listy</param>
        /// <param name="businessDisplayContext">sposób wyświetlania obiektu (domyślny lub inny z enumeratora BusinessDisplayContext o ile istnieje)</param>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base row is always built with the default context. The passed context only
            // chooses the extra columns below, and any context other than Default adds none.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    lvItem.Text = Skrot;
                    lvItem.SubItems.Add(Nazwa);
                    break;
            }
        }

        public override string ToString()
        {
            return Skrot;
        }

        public void Assign(JednostkaMiary jednostkaMiary)
        {
            Skrot = jednostkaMiary.Skrot;
            Nazwa = jednostkaMiary.Nazwa;
            JemiId = jednostkaMiary.JemiId;
        }

        /// <summary>
        /// The copy keeps the same JemiId, so saving it updates the same record instead of adding a
        /// new one.
        /// </summary>
        public JednostkaMiary GetCopy()
        {
            JednostkaMiary jednostkaTowaru = new JednostkaMiary();
            jednostkaTowaru.Assign(this);
            return jednostkaTowaru;
        }

        public void SaveToDB()
        {
            // For example, JednostkaMiary(0) goes to DodajJednostkeMiary with an Added
            // notification, while JednostkaMiary(5) goes to ModyfikujJednostkeMiary with a
            // Modified notification.
            if (JemiId <= 0)
            {
                Controller.Instance.Adapter.DodajJednostkeMiary(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujJednostkeMiary(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzJednostkeMiary(this);
        }

        public void DeleteFromDB()
        {
            // Objects that were never stored are ignored without error, and no Deleted
            // notification is sent for them.
            if (JemiId > 0)
            {
                Controller.Instance.Adapter.UsunJednostkeMiary(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }

        #endregion Public Methods
    }
}
