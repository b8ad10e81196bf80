/*
 * Holds one plane of a cross-section template as a width and a slope.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public struct CrossSectionPlane
    {
        [XmlElement("Width")]
        public double Width { get; set; }

        [XmlElement("Slope")]
        public double Slope { get; set; }
    }
}
