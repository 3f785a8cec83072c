/*
 * Holds a hint record with a name, mapped to an XML element "podpowiedz" with "podp_id" and
 * "nazwa" attributes. It can also copy its name into a new instance.
 */
namespace DRANEREL.Business
{
    using System.Xml.Serialization;
    using DRANEREL.Infrastructure;

    /// <summary>
    /// Podpowiedz
    /// </summary>
    [XmlRoot("podpowiedz")]
    public class Podpowiedz : BusinessObject
    {
        #region Properties
        // property PodpId -----------------------------------------
        [XmlAttribute("podp_id")]
        public int PodpId
        {
            // PodpId reads and writes the inherited Id, so the XML attribute and Id are one value.
            get { return Id; }
            set { Id = value; }
        }

        // property Nazwa -----------------------------------------
        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }
        #endregion

        public Podpowiedz()
        {
            Nazwa = string.Empty;
        }

        #region Overrited methods
        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region Public methods
        public void Assign(Podpowiedz podpowiedz)
        {
            // Only Nazwa is copied, so a copy from GetCopy keeps the Id a new instance starts with
            // rather than this one's.
            Nazwa = podpowiedz.Nazwa;
        }

        public Podpowiedz GetCopy()
        {
            Podpowiedz podpowiedz = new Podpowiedz();
            podpowiedz.Assign(this);
            return podpowiedz;
        }
        #endregion
    }
}
