/*
 * Models one VAT line of an invoice. It holds the net, gross and tax amounts for a single rate and
 * links to its Faktura and its Vat rate. The id, name and percent of those linked objects are
 * exposed as flat XML attributes. These flattened properties read and write straight through to
 * the child objects created in the constructor, so XML deserialization fills the children rather
 * than this object. Assign and GetCopy copy field by field into the existing child instances.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("faktura_vat")]
    public class FakturaVat : BusinessObject
    {
        #region Properties

        [XmlAttribute("fvat_id")]
        public int FvatId
        {
            get { return Id; }
            set { Id = value; }
        }

        /// <summary>
        /// Excluded from XML; only its id travels, through FaktId.
        /// </summary>
        [XmlIgnore]
        public Faktura Faktura { get; set; }
        /// <summary>
        /// Writes into the current Faktura instance, so Faktura must be non-null; replacing Faktura
        /// afterwards drops an id set here.
        /// </summary>
        [XmlAttribute("fakt_id")]
        public int FaktId
        {
            get { return Faktura.FaktId; }
            set { Faktura.FaktId = value; }
        }


        [XmlIgnore]
        public Vat StawkaVat { get; set; }
        [XmlAttribute("vat_id")]
        public int VatId
        {
            get { return StawkaVat.VatId; }
            set { StawkaVat.VatId = value; }
        }
        [XmlAttribute("vat_nazwa")]
        public string VatNazwa
        {
            get { return StawkaVat.Nazwa; }
            set { StawkaVat.Nazwa = value; }
        }
        [XmlAttribute("vat_procent")]
        public double VatProcent
        {
            get { return StawkaVat.Procent; }
            set { StawkaVat.Procent = value; }
        }

        [XmlAttribute("netto")]
        public double Netto { get; set; }

        [XmlAttribute("brutto")]
        public double Brutto { get; set; }

        [XmlAttribute("vat")]
        public double Vat { get; set; }

        #endregion


        /// <summary>
        /// The children are created here so that the pass-through properties work on a fresh or
        /// deserialized instance.
        /// </summary>
        public FakturaVat()
        {
            Faktura = new Faktura();
            StawkaVat = new Vat();
        }


        #region Override Methods

        /// <summary>
        /// The requested context is ignored, so only the base columns are filled.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
        }


        public override string ToString()
        {
            return this.StawkaVat.ToString();
        }
        #endregion


        /// <summary>
        /// Child objects are updated through their own Assign, so this instance keeps its own
        /// Faktura and Vat objects instead of taking the source's references.
        /// </summary>
        public void Assign(FakturaVat fakturaVat)
        {
            this.FvatId = fakturaVat.FvatId;
            this.Faktura.Assign(fakturaVat.Faktura);
            this.StawkaVat.Assign(fakturaVat.StawkaVat);
            this.Netto = fakturaVat.Netto;
            this.Brutto = fakturaVat.Brutto;
            this.Vat = fakturaVat.Vat;
        }

        public FakturaVat GetCopy()
        {
            FakturaVat fakturaVat = new FakturaVat();
            fakturaVat.Assign(this);
            return fakturaVat;
        }
    }
}
