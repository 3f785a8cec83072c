/*
 * Represents a season with a name, notes and an active flag, with the same XML mapping, ListView
 * display, copying and database save, reload and delete pattern as the other business objects.
 * SezoId is only another name for the inherited Id.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [Serializable()]
    [XmlRoot("sezon")]
    public class Sezon : BusinessObject
    {
        [XmlAttribute("sezo_id")]
        public int SezoId 
        { 
            get { return Id; } 
            set { Id = value; } 
        }
        [XmlAttribute("aktywny")]
        public bool Aktywny { get; set; }
        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }
        [XmlAttribute("notatki")]
        public string Notatki { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Sezon()
        {
            // Starting from empty strings means a new season shows an empty label and empty list
            // cells instead of null text.
            Nazwa = string.Empty;
            Notatki = string.Empty;
        }

        ///<summary>
        /// Tworzy element na listę ListViewItem na podstawie metody ToListViewItem
        ///</summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = Nazwa;
                // The list columns are name, the active flag shown as yes or no text, and notes.
                lvItem.SubItems.Add(Utils.BooleanToYesNo(Aktywny));
                lvItem.SubItems.Add(Notatki);
            }
        }

        ///<summary>
        ///  Metoda wyprowadza właściwy tekst na etykietę
        ///</summary>
        public override string ToString()
        {
            return Nazwa;
        }

        #region MetodyOgólne
        public void Assign(Sezon sezon)
        {
            this.Aktywny = sezon.Aktywny;
            this.Nazwa = sezon.Nazwa;
            this.Notatki = sezon.Notatki;
            // The id is copied too, so a GetCopy result still points at the same database row and
            // its SaveToDB updates that row.
            this.SezoId = sezon.SezoId;

        }

        public Sezon GetCopy()
        {
            Sezon sezon = new Sezon();
            sezon.Assign(this);
            return sezon;
        }

        public void SaveToDB()
        {
            // A season with SezoId zero or negative is inserted through DodajSezon and announced
            // as Added; any positive id leads to ModyfikujSezon and a Modified notification.
            if (SezoId <= 0)
            {
                Controller.Instance.Adapter.DodajSezon(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujSezon(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzSezon(this);
        }

        public void DeleteFromDB()
        {
            // Nothing is deleted or announced for a season that was never saved.
            if (SezoId > 0)
            {
                Controller.Instance.Adapter.UsunSezon(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
        #endregion
    }
}
