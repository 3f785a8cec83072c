/*
 * Represents an Oboz business object tied to a Sezon and a Vat rate, serialized to XML attributes,
 * displayed in a ListView and saved through Controller.Instance.Adapter. Sezon and StawkaVat are
 * nested objects created in the constructor and exposed to XML only through pass-through
 * properties, so deserialization depends on the constructor running first. Display text is built
 * from three symbol parts combined by Symbol. Dates travel through XML as yyyy-MM-dd strings,
 * while the DateTime properties themselves are ignored by the serializer. Assign copies all stored
 * fields including ObozId, and saving and deleting both notify listeners after the adapter call.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [XmlRootAttribute("oboz")]
    public class Oboz : BusinessObject
    {
        /// <summary>
        /// Wraps the base Id. A value of 0 or less means not yet stored, which decides between
        /// insert and update in SaveToDB.
        /// </summary>
        [XmlAttribute("oboz_id")]
        public int ObozId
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
        public Sezon Sezon { get; set; }

        /// <summary>
        /// Pass-through to the nested Sezon; together with sezo_nazwa it refills that object's key
        /// and name from XML.
        /// </summary>
        [XmlAttribute("sezo_id")]
        public int SezoId
        {
            get
            {
                return this.Sezon.SezoId;
            }
            set
            {
                this.Sezon.SezoId = value;
            }
        }

        [XmlAttribute("sezo_nazwa")]
        public string SezoNazwa
        {
            get
            {
                return this.Sezon.Nazwa;
            }
            set
            {
                this.Sezon.Nazwa = value;
            }
        }

        [XmlAttribute("symbol1")]
        public string Symbol1 { get; set; }

        [XmlAttribute("symbol2")]
        public string Symbol2 { get; set; }

        [XmlAttribute("symbol3")]
        public string Symbol3 { get; set; }

        [XmlIgnore]
        public string Symbol 
        { 
            get
            {
                // Starts from Symbol1 and appends -Symbol2-Symbol3 only when Symbol2 is non-empty,
                // so Symbol3 alone is never shown. For example, A, B, C gives A-B-C; A, empty, C
                // gives A; A, B, empty gives A-B-.
                string symbol=string.Empty;
                symbol = Symbol1;
                if (Symbol2!=string.Empty)
                    symbol += "-" + Symbol2 + "-" + Symbol3;

                return symbol;
            } 
        }

        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }
        [XmlAttribute("miejscowosc")]
        public string Miejscowosc { get; set; }

        [XmlIgnore]
        public DateTime DataOd { get; set; }
        /// <summary>
        /// XML form of DataOd. The getter writes a fixed yyyy-MM-dd pattern, while the setter
        /// parses with Utils.InternalCultureInfo. DateTime.Parse throws FormatException on an
        /// unparseable value and ArgumentNullException on null.
        /// </summary>
        [XmlAttribute("data_od")]
        public string DataOdStr {
            get
            {
                return this.DataOd.ToString("yyyy-MM-dd");
            }
            set
            {
                this.DataOd = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }


        [XmlIgnore]
        public DateTime DataDo { get; set; }
        /// <summary>
        /// Same string round trip as DataOdStr, applied to DataDo.
        /// </summary>
        [XmlAttribute("data_do")]
        public string DataDoStr
        {
            get
            {
                return this.DataDo.ToString("yyyy-MM-dd");
            }
            set
            {
                this.DataDo = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }
        [XmlAttribute("cena_domyslna")]
        public double CenaDomyslna { get; set; }

        [XmlIgnore]
        public Vat StawkaVat { get; set; }

        /// <summary>
        /// The three vat_* pass-throughs write into StawkaVat and need it to exist, which the
        /// constructor guarantees unless the property is later set to null.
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

        [XmlAttribute("notatki")]
        public string Notatki { get; set; }

        [XmlIgnore]
        public string SymbolZNazwaICena
        {
            get
            {
                // Combines Symbol, Nazwa and CenaDomyslna with two decimals. For example, Symbol
                // A-B-C, Nazwa X and price 1500 give A-B-C - X (1,500.00 zł), with the separators
                // of the current culture.
                return Symbol + " - " + Nazwa + " (" + CenaDomyslna.ToString("N2") + " zł)";
            }
        }

        /// <summary>
        /// Strings start empty rather than null so Symbol and the display methods produce text.
        /// XmlSerializer leaves these values in place for any attribute absent from the input.
        /// </summary>
        public Oboz()
        {
            this.Sezon = new Sezon();
            this.Symbol1 = string.Empty;
            this.Symbol2 = string.Empty;
            this.Symbol3 = string.Empty;
            this.Nazwa = string.Empty;
            this.Miejscowosc = string.Empty;
            this.Notatki = string.Empty;
            this.StawkaVat = new Vat();
        }

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base call always receives Default regardless of the requested context, and only
            // the Default case fills columns.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    {
                        lvItem.Text = this.Symbol;
                        lvItem.SubItems.Add(this.Nazwa);
                        lvItem.SubItems.Add(this.Sezon.Nazwa);
                        // Dates are shown as dd-MM-yyyy, a different order from the yyyy-MM-dd
                        // used in XML.
                        lvItem.SubItems.Add(this.DataOd.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(this.DataDo.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(this.Miejscowosc);
                        lvItem.SubItems.Add(this.CenaDomyslna.ToString("N2"));
                        lvItem.SubItems.Add(this.StawkaVat.Nazwa);
                    }
                    break;
            }
        }

        public override string ToString()
        {
            return this.Symbol + " - " + this.Nazwa;
        }

        public void Assign(Oboz oboz)
        {
            // ObozId is copied, so a copy from GetCopy refers to the same stored row, and SaveToDB
            // on that copy updates rather than inserts.
            this.ObozId = oboz.ObozId;
            this.Symbol1 = oboz.Symbol1;
            this.Symbol2 = oboz.Symbol2;
            this.Symbol3 = oboz.Symbol3;
            this.Nazwa = oboz.Nazwa;
            this.Miejscowosc = oboz.Miejscowosc;
            // Sezon and StawkaVat are filled through their own Assign, so this object keeps its
            // own nested instances instead of sharing the source's.
            this.Sezon.Assign(oboz.Sezon);
            this.DataOd = oboz.DataOd;
            this.DataDo = oboz.DataDo;
            this.Notatki = oboz.Notatki;
            this.CenaDomyslna = oboz.CenaDomyslna;
            this.StawkaVat.Assign(oboz.StawkaVat);
        }

        public Oboz GetCopy()
        {
            Oboz oboz = new Oboz();
            oboz.Assign(this);
            return oboz;
        }

        public void SaveToDB()
        {
            // Non-positive ObozId inserts and notifies Added; otherwise the row is modified and
            // Modified is sent. Both notifications are sent only after the adapter returns.
            if (this.ObozId<=0)
            {
                Controller.Instance.Adapter.DodajOboz(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujOboz(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            // The adapter fills this instance in place; nothing is notified.
            Controller.Instance.Adapter.PobierzOboz(this);
        }

        public void DeleteFromDB()
        {
            // An unsaved Oboz is ignored without an adapter call or notification.
            if (this.ObozId > 0)
            {
                Controller.Instance.Adapter.UsunOboz(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
