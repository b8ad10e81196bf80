/*
 * Holds one column section of a given height as an XML-serializable value. It gives depth, width
 * and X and Y chamfers at its start and end, the shape at each end, and how the section varies
 * between them. Being a struct, it is copied whenever it is read from a list.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public struct ColumnSectItem
    {
            [XmlElement("Height")]
            public double Height { get; set; }

            [XmlElement("DepthStart")]
            public double DepthStart { get; set; }

            [XmlElement("DepthEnd")]
            public double DepthEnd { get; set; }

            [XmlElement("WidthStart")]
            public double WidthStart { get; set; }

            [XmlElement("WidthEnd")]
            public double WidthEnd { get; set; }

            [XmlElement("ChamfXStart")]
            public double ChamfXStart { get; set; }

            [XmlElement("ChamfXEnd")]
            public double ChamfXEnd { get; set; }

            [XmlElement("ChamfYStart")]
            public double ChamfYStart { get; set; }

            [XmlElement("ChamfYEnd")]
            public double ChamfYEnd { get; set; }

            [XmlElement("ShapeStart")]
            public EPierColumnType ShapeStart { get; set; }

            [XmlElement("ShapeEnd")]
            public EPierColumnType ShapeEnd { get; set; }

            [XmlElement("Variation")]
            public EColumnSectionVariation Variation { get; set; }
    }
}
