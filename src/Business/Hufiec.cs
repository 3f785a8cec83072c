/*
 * Holds one settings record of seller details, numbering strings, a logo with its dimensions and a
 * monthly amount, which XmlSerializer writes as attributes of a hufiec element and which moves
 * through Controller.Instance.Adapter. It has no insert or delete path: SaveToDB only modifies and
 * then raises Modified. GetCopy builds a copy through Assign with the same HufId.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("hufiec")]
    public class Hufiec : BusinessObject
    {
        #region Metody dostępowe do właściwości

        /// <summary>
        /// Stored in the inherited Id, so Assign copying HufId copies the identity too.
        /// </summary>
        [XmlAttribute("huf_id")]
        public int HufId
        {
            get { return this.Id; }
            set { this.Id = value; }
        }

        [XmlAttribute("faktura_sprzedawca_nazwa")]
        public string FakturaSprzedawcaNazwa { get; set; }

        [XmlAttribute("faktura_sprzedawca_adres")]
        public string FakturaSprzedawcaAdres { get; set; }

        [XmlAttribute("faktura_sprzedawca_nip")]
        public string FakturaSprzedawcaNip { get; set; }

        [XmlAttribute("faktura_miejsce_wystawienia")]
        public string FakturaMiejsceWystawienia { get; set; }

        [XmlAttribute("faktura_numeracja_faktur")]
        public string FakturaNumeracjaFaktur { get; set; }

        [XmlAttribute("faktura_numeracja_korekt")]
        public string FakturaNumeracjaKorekt { get; set; }

        [XmlAttribute("kpkw_numeracja_kp")]
        public string KpkwNumeracjaKp { get; set; }

        [XmlAttribute("kpkw_numeracja_kw")]
        public string KpkwNumeracjaKw { get; set; }

        [XmlAttribute("faktura_sprzedawca_telefon")]
        public string FakturaSprzedawcaTelefon { get; set; }

        [XmlAttribute("faktura_sprzedawca_numer_konta")]
        public string FakturaSprzedawcaNumerKonta { get; set; }

        [XmlAttribute("faktura_sprzedawca_bank")]
        public string FakturaSprzedawcaBank { get; set; }

        [XmlAttribute("faktura_sprzedawca_dodatkowe")]
        public string FakturaSprzedawcaDodatkowe { get; set; }

        /// <summary>
        /// XmlSerializer writes a byte array attribute as base64 text and omits it while the array
        /// is null, as it is after construction. The width and height start at zero.
        /// </summary>
        [XmlAttribute("faktura_logo")]
        public byte[] FakturaLogo { get; set; }

        [XmlAttribute("faktura_logo_wysokosc")]
        public int FakturaLogoWysokosc { get; set; }

        [XmlAttribute("faktura_logo_szerokosc")]
        public int FakturaLogoSzerokosc { get; set; }

        [XmlAttribute("faktura_pkwiu_obozu")]
        public string FakturaPkwiuObozu { get; set; }

        [XmlAttribute("instruktor_kwota_skladki_mies")]
        public double InstruktorKwotaSkladkiMies { get; set; }

        #endregion
        /// <summary>
        /// Empties the text properties listed below. The logo stays null and the numeric properties
        /// stay zero.
        /// </summary>
        public Hufiec()
        {
            this.FakturaSprzedawcaNazwa = string.Empty;
            this.FakturaSprzedawcaAdres = string.Empty;
            this.FakturaSprzedawcaNip = string.Empty;
            this.FakturaMiejsceWystawienia = string.Empty;
            this.FakturaNumeracjaFaktur = string.Empty;
            this.FakturaNumeracjaKorekt = string.Empty;
            this.FakturaSprzedawcaTelefon = string.Empty;
            this.FakturaSprzedawcaNumerKonta = string.Empty;
            this.FakturaSprzedawcaBank = string.Empty;
            this.FakturaSprzedawcaDodatkowe = string.Empty;
            this.FakturaPkwiuObozu = string.Empty;

            this.KpkwNumeracjaKp = string.Empty;
            this.KpkwNumeracjaKw = string.Empty;
        }

        #region Metody przesłonięte

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // Passes Default whatever context was asked for and adds no columns, so the row holds
            // only what the base method writes.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
        }

        public override string ToString()
        {
            return this.FakturaSprzedawcaNazwa;
        }

        #endregion

        /// <summary>
        /// Copies every property declared here. FakturaLogo is copied by reference, so original and
        /// copy share one array: changing its bytes through one shows in the other, but assigning a
        /// new array to one does not.
        /// </summary>
        public void Assign(Hufiec hufiec)
        {
            this.HufId = hufiec.HufId;
            this.FakturaSprzedawcaNazwa = hufiec.FakturaSprzedawcaNazwa;
            this.FakturaSprzedawcaAdres = hufiec.FakturaSprzedawcaAdres;
            this.FakturaSprzedawcaNip = hufiec.FakturaSprzedawcaNip;
            this.FakturaMiejsceWystawienia = hufiec.FakturaMiejsceWystawienia;
            this.FakturaNumeracjaFaktur = hufiec.FakturaNumeracjaFaktur;
            this.FakturaNumeracjaKorekt = hufiec.FakturaNumeracjaKorekt;
            this.FakturaSprzedawcaTelefon = hufiec.FakturaSprzedawcaTelefon;
            this.FakturaSprzedawcaNumerKonta = hufiec.FakturaSprzedawcaNumerKonta;
            this.FakturaSprzedawcaBank = hufiec.FakturaSprzedawcaBank;
            this.FakturaSprzedawcaDodatkowe = hufiec.FakturaSprzedawcaDodatkowe;
            this.FakturaLogo = hufiec.FakturaLogo;
            this.FakturaLogoSzerokosc = hufiec.FakturaLogoSzerokosc;
            this.FakturaLogoWysokosc = hufiec.FakturaLogoWysokosc;
            this.KpkwNumeracjaKp = hufiec.KpkwNumeracjaKp;
            this.KpkwNumeracjaKw = hufiec.KpkwNumeracjaKw;
            this.FakturaPkwiuObozu = hufiec.FakturaPkwiuObozu;
            this.InstruktorKwotaSkladkiMies = hufiec.InstruktorKwotaSkladkiMies;
        }

        public Hufiec GetCopy()
        {
            Hufiec hufiec = new Hufiec();
            hufiec.Assign(this);
            return hufiec;
        }

        #region Metody związane z bazą danych
        /// <summary>
        /// No check on HufId: the modify call runs for any id, and the notification is sent only if
        /// that call returns.
        /// </summary>
        public void SaveToDB()
        {
            Controller.Instance.Adapter.ModyfikujHufiec(this);

            Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
        }

        /// <summary>
        /// Returns nothing, so the result is whatever the adapter does to this object.
        /// </summary>
        public void UpdateFromDB()
        {
            Controller.Instance.Adapter.PobierzHufiec(this);
        }
        #endregion



    }
}
