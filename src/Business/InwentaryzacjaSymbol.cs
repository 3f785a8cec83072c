/*
 * Holds one record that is serialized to XML as attributes, shown as a row in a ListView, copied,
 * and stored through Controller.Instance.Adapter. The inko_id, inko_numer and inko_opis attributes
 * read and write the nested InwentaryzacjaKonto, which is itself excluded from XML, so that object
 * must exist before deserialization sets them. SaveToDB picks insert or update from the sign of
 * the id. Each database change made here is followed by a Notifier message.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    /// <summary>
    /// Struktura z danymi kont w inwentaryzacji
    /// </summary>
    [XmlRoot("inwentaryzacja_symbol")]
    public class InwentaryzacjaSymbol : BusinessObject
    {
        /// <summary>
        /// InsyId reads and writes the inherited Id, so the XML attribute and the adapter calls
        /// share one identifier.
        /// </summary>
        [XmlAttribute("insy_id")]
        public int InsyId { get { return Id; } set { Id = value; } }
        [XmlIgnore]
        public InwentaryzacjaKonto InwentaryzacjaKonto { get; set; }
        /// <summary>
        /// These forwarding properties require InwentaryzacjaKonto to be non-null, or a
        /// NullReferenceException is thrown.
        /// </summary>
        [XmlAttribute("inko_id")]
        public int InkoId { get { return InwentaryzacjaKonto.InkoId; } set { InwentaryzacjaKonto.InkoId = value; } }
        [XmlAttribute("inko_numer")]
        public string InkoNumer { get { return InwentaryzacjaKonto.Numer; } set { InwentaryzacjaKonto.Numer = value; } }
        [XmlAttribute("inko_opis")]
        public string InkoOpis { get { return InwentaryzacjaKonto.Opis; } set { InwentaryzacjaKonto.Opis = value; } }
        [XmlAttribute("symbol")]
        public string Symbol { get; set; }
        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }
        [XmlAttribute("stan")]
        public decimal Stan { get; set; }
        [XmlAttribute("wartosc")]
        public decimal Wartosc { get; set; }

        /// <summary>
        /// The nested object is created here because the XML serializer calls this constructor and
        /// then the forwarding setters.
        /// </summary>
        public InwentaryzacjaSymbol()
        {
            Symbol = String.Empty;
            Nazwa = String.Empty;
            InwentaryzacjaKonto = new InwentaryzacjaKonto();
        }

        /// <summary>
        /// The base call always gets the Default context. Columns are filled only for Default:
        /// Symbol as the item text, then Nazwa, Stan with no decimals and Wartosc with two.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            if (businessDisplayContext == BusinessDisplayContext.Default)
            {
                lvItem.Text = this.Symbol;
                lvItem.SubItems.Add(this.Nazwa);
                lvItem.SubItems.Add(this.Stan.ToString(Utils.Numeric0Format));
                lvItem.SubItems.Add(this.Wartosc.ToString(Utils.Numeric2Format));
            }
        }

        /// <summary>
        /// For example, Symbol "A1" with Nazwa "Box" gives "A1 - Box", and an empty Nazwa gives
        /// "A1".
        /// </summary>
        public override string ToString()
        {
            if (Nazwa != string.Empty)
                return Symbol + " - " + Nazwa;
            else
                return Symbol;
        }

        public void Assign(InwentaryzacjaSymbol inwentaryzacjaSymbol)
        {
            this.InsyId = inwentaryzacjaSymbol.InsyId;
            // The nested object is updated in place through its own Assign, so the target keeps
            // its own instance instead of sharing the source's.
            this.InwentaryzacjaKonto.Assign(inwentaryzacjaSymbol.InwentaryzacjaKonto);
            this.Symbol = inwentaryzacjaSymbol.Symbol;
            this.Nazwa = inwentaryzacjaSymbol.Nazwa;
            this.Stan = inwentaryzacjaSymbol.Stan;
            this.Wartosc = inwentaryzacjaSymbol.Wartosc;
        }

        public InwentaryzacjaSymbol GetCopy()
        {
            InwentaryzacjaSymbol inwentaryzacjaSymbol = new InwentaryzacjaSymbol();
            inwentaryzacjaSymbol.Assign(this);
            return inwentaryzacjaSymbol;
        }

        public void SaveToDB()
        {
            // A zero or negative id counts as not yet stored and is inserted. A positive id is
            // updated. The notification runs only after the adapter call returns without throwing.
            if (this.InsyId <= 0)
            {
                Controller.Instance.Adapter.InwentaryzacjaSymbolDodaj(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.InwentaryzacjaSymbolModyfikuj(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.InwentaryzacjaSymbolPobierz(this);
        }

        public void DeleteFromDB()
        {
            // A record that was never stored is ignored and raises no notification.
            if (this.InsyId > 0)
            {
                Controller.Instance.Adapter.InwentaryzacjaSymbolUsun(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
