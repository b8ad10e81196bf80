/*
 * Keeps alignment segments in a list that serializes as repeated Segment elements, created by the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
  [Serializable]
  public class AlignSegmentList
  {
    [XmlElement("Segment")]
    public List<AlignSegment> Segments { get; set; }

    public AlignSegmentList()
    {
      Segments = new List<AlignSegment>();
  }
  }
}
