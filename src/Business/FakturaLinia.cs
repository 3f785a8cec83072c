/*
 * Holds one line of a Faktura as a business object. XmlSerializer reads and writes it as flat
 * attributes; it can also be shown as a ListView row, copied, and persisted through
 * Controller.Instance.Adapter. Faktura, Vat and JednostkaMiary are kept as nested objects. XML
 * reaches them only through pass-through properties such as FaktId and VatProcent, which read and
 * write the nested object directly. The constructor therefore has to create those nested objects
 * before any pass-through setter runs, and each database write or delete is followed by a
 * notification through Controller.Instance.Notifier.
 */
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [XmlRootAttribute("faktura_linia")]
    public class FakturaLinia : BusinessObject
    {
        /// <summary>
        /// Stores the identifier in the base Id. A value of 0 or less marks a line not yet saved,
        /// and SaveToDB and DeleteFromDB branch on that.
        /// </summary>
        [XmlAttribute("fali_id")]
        public int FaliId
        {
            get
            {
                return this.Id;
            }
            set
            {
                this.Id = value;
            }
        }

        [XmlIgnore]
        public Faktura Faktura { get; set; }

        /// <summary>
        /// Pass-through to the nested Faktura: setting it changes that object's FaktId, so a
        /// Faktura instance assigned to several lines changes for all of them. It throws if Faktura
        /// has been set to null.
        /// </summary>
        [XmlAttribute("fakt_id")]
        public int FaktId
        {
            get
            {
                return this.Faktura.FaktId;
            }
            set
            {
                this.Faktura.FaktId = value;
            }
        }

        [XmlAttribute("lp")]
        public int Lp { get; set; }

        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }

        [XmlAttribute("pkwiu")]
        public string Pkwiu { get; set; }

        [XmlIgnore]
        public Vat StawkaVat { get; set; }

        /// <summary>
        /// Like the other pass-through properties below, this writes straight into StawkaVat. On
        /// deserialization the three vat_* attributes together refill the nested Vat.
        /// </summary>
        [XmlAttribute("vat_id")]
        public int VatId
        {
            get
            {
                return this.StawkaVat.VatId;
            }
            set
            {
                this.StawkaVat.VatId = value;
            }
        }

        [XmlAttribute("vat_nazwa")]
        public string VatNazwa
        {
            get
            {
                return this.StawkaVat.Nazwa;
            }
            set
            {
                this.StawkaVat.Nazwa = value;
            }
        }

        [XmlAttribute("vat_procent")]
        public double VatProcent
        {
            get
            {
                return this.StawkaVat.Procent;
            }
            set
            {
                this.StawkaVat.Procent = value;
            }
        }

        [XmlIgnore]
        public JednostkaMiary JednostkaMiary { get; set; }

        /// <summary>
        /// The two jemi_* attributes refill the nested JednostkaMiary the same way, which is why
        /// the constructor must create it first.
        /// </summary>
        [XmlAttribute("jemi_id")]
        public int JemiId
        {
            get
            {
                return this.JednostkaMiary.JemiId;
            }
            set
            {
                this.JednostkaMiary.JemiId = value;
            }
        }

        [XmlAttribute("jemi_skrot")]
        public string JemiSkrot
        {
            get
            {
                return this.JednostkaMiary.Skrot;
            }
            set
            {
                this.JednostkaMiary.Skrot = value;
            }
        }

        [XmlAttribute("cena_jednostkowa")]
        public double CenaJednostkowa { get; set; }

        [XmlAttribute("ilosc")]
        public double Ilosc { get; set; }

        [XmlAttribute("netto")]
        public double Netto { get; set; }

        [XmlAttribute("brutto")]
        public double Brutto { get; set; }

        [XmlAttribute("vat")]
        public double Vat { get; set; }

        [XmlAttribute("cena_jednostkowa_netto")]
        public bool CenaJednostkowaNetto { get; set; }

        /// <summary>
        /// XmlSerializer calls this constructor before applying attributes. Creating the nested
        /// objects here is what lets setters such as VatId and JemiId work during deserialization.
        /// </summary>
        public FakturaLinia ()
        {
            this.Nazwa = string.Empty;
            this.Faktura = new Faktura();
            this.JednostkaMiary = new JednostkaMiary();
            this.StawkaVat = new Vat();
        }

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base call always gets the Default context, whatever was requested. Only the
            // Default case below fills the columns, so other contexts get just what the base call
            // sets.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    {
                        // Column order is Lp, Nazwa, Pkwiu, Ilosc, unit, CenaJednostkowa, Netto,
                        // rate name, Vat, Brutto. Amounts use N2: two decimals with the current
                        // culture's separators, so 1234.5 shows as 1,234.50 under an English
                        // culture.
                        lvItem.Text = this.Lp.ToString();
                        lvItem.SubItems.Add(this.Nazwa);
                        lvItem.SubItems.Add(this.Pkwiu);
                        lvItem.SubItems.Add(this.Ilosc.ToString("N2"));
                        lvItem.SubItems.Add(this.JednostkaMiary.Skrot);
                        lvItem.SubItems.Add(this.CenaJednostkowa.ToString("N2"));
                        lvItem.SubItems.Add(this.Netto.ToString("N2"));
                        lvItem.SubItems.Add(this.StawkaVat.Nazwa);
                        lvItem.SubItems.Add(this.Vat.ToString("N2"));
                        lvItem.SubItems.Add(this.Brutto.ToString("N2"));
                    }
                    break;
            }
        }

        public override string ToString()
        {
            return this.Nazwa;
        }

        public void Assign(FakturaLinia fakturaLinia)
        {
            // Nested objects are filled through their own Assign, so this line keeps its own
            // Faktura, Vat and JednostkaMiary instances. FaliId is not copied, so the target keeps
            // its own identifier.
            this.Faktura.Assign(fakturaLinia.Faktura);
            this.Lp = fakturaLinia.Lp;
            this.Nazwa = fakturaLinia.Nazwa;
            this.Pkwiu = fakturaLinia.Pkwiu;
            this.StawkaVat.Assign(fakturaLinia.StawkaVat);
            this.JednostkaMiary.Assign(fakturaLinia.JednostkaMiary);
            this.CenaJednostkowa = fakturaLinia.CenaJednostkowa;
            this.Ilosc = fakturaLinia.Ilosc;
            this.Netto = fakturaLinia.Netto;
            this.Brutto = fakturaLinia.Brutto;
            this.Vat = fakturaLinia.Vat;
            this.CenaJednostkowaNetto = fakturaLinia.CenaJednostkowaNetto;
        }

        public FakturaLinia GetCopy()
        {
            // Builds a fresh instance with its own nested objects and copies the values into it
            // through Assign.
            FakturaLinia FakturaLinia = new FakturaLinia();
            FakturaLinia.Assign(this);
            return FakturaLinia;
        }

        public void SaveToDB()
        {
            // A non-positive FaliId means insert and anything else means update. The notification
            // is sent only after the adapter call returns, so an exception from the adapter
            // suppresses it.
            if (this.FaliId<=0)
            {
                Controller.Instance.Adapter.DodajLinieFaktury(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujLinieFaktury(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            // Refreshes this instance in place from the adapter; no notification is sent.
            Controller.Instance.Adapter.PobierzLinieFaktury(this);
        }

        public void DeleteFromDB()
        {
            // Lines never saved (FaliId of 0 or less) are skipped silently, with no adapter call
            // and no notification.
            if (this.FaliId>0)
            {
                Controller.Instance.Adapter.UsunLinieFaktury(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
