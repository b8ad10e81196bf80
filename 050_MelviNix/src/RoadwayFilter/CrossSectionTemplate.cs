/*
 * Holds a cross-section template as its station, PGoffset, PGnode and list of planes.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public struct CrossSectionTemplate
    {
        [XmlElement("Station")]
        public double Station { get; set; }

        [XmlElement("PGoffset")]
        public double PGoffset { get; set; }

        [XmlElement("PGnode")]
        public int PGnode { get; set; }

    [XmlElement("PlaneList")]
    public CrossSectionPlaneList PlaneList { get; set; }


        #region Methods

    public int GetNumberOfPlanes()
    {
      // Needs PlaneList.Planes to be set; a template whose PlaneList was never assigned holds a
      // null list, and this throws NullReferenceException.
      return PlaneList.Planes.Count;
    }

    public CrossSectionPlane GetPlaneByIndex(int idx)
    {
      return PlaneList.Planes[idx];
    }
        #endregion
    }
}
