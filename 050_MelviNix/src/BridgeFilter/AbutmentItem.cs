/*
 * Holds one abutment's type, alignment, dimensions, material, footing and section set as an
 * XML-serializable value, each member written as the named element.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public struct AbutmentItem
    {
        [XmlElement("AbutType")]
        public EAbutmentType AbutType { get; set; }

        [XmlElement("AbutmentAlignment")]
        public EAbutmentAlignment AbutmentAlignment { get; set; }

        [XmlElement("Length")]
        public double Length { get; set; }

        [XmlElement("Width")]
        public double Width { get; set; }

        [XmlElement("Depth")]
        public double Depth { get;  set; }

        [XmlElement("BWidth")]
        public double BWidth { get; set; }

        [XmlElement("BDepth")]
        public double BDepth { get; set; }

        [XmlElement("BOffset")]
        public double BOffset { get; set; }

        [XmlElement("SectItems")]
    public SectionItems SectItems;

        /// <summary>
        /// Wraps the caller's Sections in a new SectionItems. AbutmentItem is a struct, so calling
        /// this on a copy, such as one read from a list, leaves the stored item unchanged.
        /// </summary>
        public void AddSections(SectionItems sectionItems)
        {
            this.SectItems = new SectionItems();
            this.SectItems.Sections = sectionItems.Sections;
        }

        [XmlElement("Material")]
        public MaterialItem Material { get; set; }
        [XmlElement("Footing")]
        public FootingItem Footing { get; set; }
    }
}
