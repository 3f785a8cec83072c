/*
 * Represents a VAT rate with a name and a percentage, shows it as a list view row and persists it
 * through Controller.Instance.Adapter. After the save and delete calls, a Notification is
 * published through Controller.Instance.Notifier so that listening views can react. An id of zero
 * or less marks a rate that has not been stored yet.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("vat")]
    public class Vat : BusinessObject
    {
        #region Properties

        [XmlAttribute("vat_id")]
        public int VatId
        {
            get { return Id; }
            set { Id = value; }
        }
        
        [XmlAttribute("procent")]
        public double Procent { get; set; }

        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }

        #endregion


        #region Constructors

        /// <summary>
        /// Nazwa starts empty rather than null, so ToString and the list view text have a value
        /// before anything is loaded.
        /// </summary>
        public Vat()
            : base()
        {
            Nazwa = string.Empty;
        }

        public Vat(int vatId)
            : this()
        {
            this.VatId = vatId;
        }

        #endregion

        #region Override Methods

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    lvItem.Text = Nazwa;
                    // N2 gives two decimals in the current culture, so a rate of 23 shows as 23.00
                    // or 23,00 depending on the culture.
                    lvItem.SubItems.Add(Procent.ToString("N2"));
                    break;
            }
        }

        public override string ToString()
        {
            return this.Nazwa;
        }
        #endregion


        public Vat GetCopy()
        {
            Vat vat = new Vat();
            vat.Assign(this);
            return vat;
        }
        public void Assign(Vat vat)
        {
            this.Procent = vat.Procent;
            this.Nazwa = vat.Nazwa;
            this.VatId = vat.VatId;
        }

        public void SaveToDB()
        {
            // With no id yet, the rate is inserted and an Added notification is sent; otherwise it
            // is updated and a Modified notification is sent.
            if (this.VatId <= 0)
            {
                Controller.Instance.Adapter.DodajVat(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujVat(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }
        public void UpdateFromDB()
        {
            // Sends no notification, unlike the save and delete paths.
            Controller.Instance.Adapter.PobierzVat(this);
        }
        public void DeleteFromDB()
        {
            // An unsaved rate is skipped: nothing is deleted and nothing is announced.
            if (this.VatId > 0)
            {
                Controller.Instance.Adapter.UsunVat(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
