/*
 * Holds one profile node: station, elevation and transition are always written, while Lvc1 and
 * Lvc2 are nullable and written only when set.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public struct ProfileNode
    {
        [XmlElement("Station")]
        public double Station { get; set; }

        [XmlElement("Elevation")]
        public double Elevation { get; set; }

        [XmlElement("Transition")]
        public EProfTranz Transition { get; set; }

        [XmlElement("Lvc1")]
        public double? Lvc1 { get; set; }

        /// <summary>
        /// XmlSerializer calls these ShouldSerialize methods by convention; an unset value writes
        /// no element, and a missing element reads back as null.
        /// </summary>
        public bool ShouldSerializeLvc1()
        {
          return Lvc1.HasValue;
        }

        [XmlElement("Lvc2")]
        public double? Lvc2 { get; set; }

        public bool ShouldSerializeLvc2()
        {
          return Lvc2.HasValue;
        }
    }
}
