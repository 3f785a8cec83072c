/*
 * Holds one system instance record that is read from and written to XML as attributes of an
 * instancja_systemu element. The two date fields are stored as DateTime and reach the serializer
 * through string twins. Assign and GetCopy copy it field by field.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    [XmlRoot("instancja_systemu")]
    public class InstancjaSystemu : BusinessObject
    {
        #region Properties

        /// <summary>
        /// Maps the insy_id attribute onto the Id inherited from BusinessObject, so both names read
        /// and write the same value.
        /// </summary>
        [XmlAttribute("insy_id")]
        public int InsyId
        {
            get
            {
                return Id;
            }
            set
            {
                Id = value;
            }
        }

        [XmlAttribute("nazwa")]
        public string Nazwa { get; set; }

        [XmlAttribute("guid")]
        public string Guid { get; set; }

        [XmlAttribute("pass")]
        public string Pass { get; set; }

        [XmlAttribute("najnowsza_wersja_aplikacji")]
        public string NajnowszaWersjaAplikacji { get; set; }

        /// <summary>
        /// Serialized as a date only, so the time of day is dropped: a value at 14:30 comes back
        /// from XML as midnight. Parsing uses Utils.InternalCultureInfo and throws if the text is
        /// not a date.
        /// </summary>
        [XmlAttribute("przerwa_techniczna_do")]
        public string PrzerwaTechnicznaDoStr
        {
            get
            {
                return PrzerwaTechnicznaDo.ToString("yyyy-MM-dd");
            }
            set
            {
                PrzerwaTechnicznaDo = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }

        [XmlIgnore]
        public DateTime PrzerwaTechnicznaDo { get; set; }

        [XmlAttribute("moment_pobrania_danych")]
        public string MomentPobraniaDanychStr
        {
            get
            {
                return MomentPobraniaDanych.ToString("yyyy-MM-dd");
            }
            set
            {
                MomentPobraniaDanych = DateTime.Parse(value, Utils.InternalCultureInfo);
            }
        }

        [XmlIgnore]
        public DateTime MomentPobraniaDanych { get; set; }

        [XmlAttribute("testowa")]
        public bool Testowa { get; set; }

        #endregion

        #region Show
        /// <summary>
        /// Strings start empty rather than null. The two DateTime properties keep the minimum
        /// DateTime value until they are set.
        /// </summary>
        public InstancjaSystemu()
        {
            Nazwa = String.Empty;
            Guid = String.Empty;
            Pass = String.Empty;
            NajnowszaWersjaAplikacji = String.Empty;
        }

        /// <summary>
        /// Always passes BusinessDisplayContext.Default to the base class, whatever context the
        /// caller gives, and adds no columns of its own.
        /// </summary>
        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);
        }

        public override string ToString()
        {
            return Nazwa;
        }
        #endregion

        #region Implementation of IBusinessObject
        public void Assign(InstancjaSystemu instancjaSystemu)
        {
            InsyId = instancjaSystemu.InsyId;
            Nazwa = instancjaSystemu.Nazwa;
            Guid = instancjaSystemu.Guid;
            Pass = instancjaSystemu.Pass;
            NajnowszaWersjaAplikacji = instancjaSystemu.NajnowszaWersjaAplikacji;
            PrzerwaTechnicznaDo = instancjaSystemu.PrzerwaTechnicznaDo;
            MomentPobraniaDanych = instancjaSystemu.MomentPobraniaDanych;
            Testowa = instancjaSystemu.Testowa;
        }

        /// <summary>
        /// Copies through Assign onto a fresh instance. The fields are strings, DateTimes and a
        /// bool, so the copy shares no mutable state with the source.
        /// </summary>
        public InstancjaSystemu GetCopy()
        {
            InstancjaSystemu copy = new InstancjaSystemu();
            copy.Assign(this);
            return copy;
        }
        #endregion
    }
}
