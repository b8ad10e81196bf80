/*
 * Keeps profile nodes in a list that serializes as repeated ProfileNode elements, created by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class ProfileNodeList
    {
    [XmlElement("ProfileNode")]
    public List<ProfileNode> Nodes { get; set; }

    public ProfileNodeList()
    {
      Nodes = new List<ProfileNode>();
    }
  }
}
