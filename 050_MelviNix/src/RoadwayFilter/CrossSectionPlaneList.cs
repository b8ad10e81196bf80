/*
 * Struct wrapper whose planes serialize as repeated Plane elements; a default value holds a null
 * Planes list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public struct CrossSectionPlaneList
    {
    [XmlElement("Plane")]
    public List<CrossSectionPlane> Planes { get; set; }
    }
}
