/*
 * Describes one built-up member by type, section name, template guid, reference span, begin and
 * length (each also as a fraction), material, thickness, width, start and end heights and a
 * variation kind. The default constructor sets neutral values. The copy constructor reproduces
 * another item member by member.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class BuiltUpItem
    {
        [XmlElement("Type")]
        public EMemberType Type
        {
            get;
            set;
        }

        [XmlElement("SectName")]
        public string SectName
        {
            get;
            set;
        }

        [XmlElement("TemplateGuid")]
        public string TemplateGuid
        {
            get;
            set;
        }

        [XmlElement("RefSpanNr")]
        public int RefSpanNr
        {
            get;
            set;
        }

        [XmlElement("Begin")]
        public double Begin
        {
            get;
            set;
        }

        [XmlElement("BeginFraction")]
        public double BeginFraction
        {
            get;
            set;
        }

        [XmlElement("Length")]
        public double Length
        {
            get;
            set;
        }

        [XmlElement("LengthFraction")]
        public double LengthFraction
        {
            get;
            set;
        }

        [XmlElement("Material")]
        public MaterialItem Material
        {
            get;
            set;
        }

        [XmlElement("Thickness")]
        public double Thickness
        {
            get;
            set;
        }

        [XmlElement("Width")]
        public double Width
        {
            get;
            set;
        }

        [XmlElement("StartHeigth")]
        public double StartHeigth
        {
            get;
            set;
        }

        [XmlElement("EndHeight")]
        public double EndHeight
        {
            get;
            set;
        }

        [XmlElement("Variation")]
        public EMemberVariation Variation
        {
            get;
            set;
        }

        /// <summary>
        /// TemplateGuid and Material are not assigned here, so TemplateGuid stays null and
        /// XmlSerializer leaves it out of the XML; every other member gets Undefined, None, an
        /// empty string or zero.
        /// </summary>
        public BuiltUpItem()
        {
            this.Type = EMemberType.Undefined;
            this.SectName = "";
            this.RefSpanNr = 0;
            this.Begin = 0.0;
            this.BeginFraction = 0.0;
            this.Length = 0.0;
            this.LengthFraction = 0.0;
            this.Thickness = 0.0;
            this.Width = 0.0;
            this.StartHeigth = 0.0;
            this.EndHeight = 0.0;
            this.Variation = EMemberVariation.None;
        }

        /// <summary>
        /// Copies every member except TemplateGuid, which the new item leaves null; Material is
        /// assigned as is, and a null val throws NullReferenceException.
        /// </summary>
        public BuiltUpItem(BuiltUpItem val)
        {
            this.Type = val.Type;
            this.SectName = val.SectName;
            this.RefSpanNr = val.RefSpanNr;
            this.Begin = val.Begin;
            this.BeginFraction = val.BeginFraction;
            this.Length = val.Length;
            this.LengthFraction = val.LengthFraction;
            this.Material = val.Material;
            this.Thickness = val.Thickness;
            this.Width = val.Width;
            this.StartHeigth = val.StartHeigth;
            this.EndHeight = val.EndHeight;
            this.Variation = val.Variation;
        }
    }
}
