/*
 * Holds the alignment's tie coordinates as an XML-serializable value, written as TieNorthing and
 * TieEsting elements.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public struct AlignCoordinateTie
    {
        [XmlElement("TieNorthing")]
        public double CoordNorth { get; set; }

        [XmlElement("TieEsting")]
        public double CoorEst { get; set; }
    }
}
