/*
 * Keeps cross-section templates in a list that serializes as repeated Template elements; the
 * constructor creates the list so AddTemplate works at once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class CrossSectionTemplateList
    {
    [XmlElement("Template")]
    public List<CrossSectionTemplate> Templates { get; set; }

    public CrossSectionTemplateList()
    {
      Templates = new List<CrossSectionTemplate>();
    }
  }
}
