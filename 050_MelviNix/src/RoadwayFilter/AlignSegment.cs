/*
 * Holds one alignment segment as an XML-serializable value: shape, direction and end station are
 * always written, while Radius, SpiralIn, SpiralOut and Sense are nullable.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
  [Serializable]
  public struct AlignSegment
  {
    [XmlElement("Shape")]
    public EAlignShape Shape { get; set; }

    [XmlElement("Direction")]
    public double Direction { get; set; }

    [XmlElement("Radius")]
    public double? Radius { get; set; }

    /// <summary>
    /// XmlSerializer calls each ShouldSerialize method by naming convention, so an unset value
    /// writes no element, and reading a file without it leaves the property null.
    /// </summary>
    public bool ShouldSerializeRadius()
    {
      return Radius.HasValue;
    }

    [XmlElement("EndStation")]
    public double EndStation { get; set; }

    [XmlElement("SpiralIn")]
    public double? SpiralIn { get; set; }

    public bool ShouldSerializeSpiralIn()
    {
      return SpiralIn.HasValue;
    }

    [XmlElement("SpiralOut")]
    public double? SpiralOut { get; set; }

    public bool ShouldSerializeSpiralOut()
    {
      return SpiralOut.HasValue;
    }

    [XmlElement("Sense")]
    public int? Sense { get; set; }

    public bool ShouldSerializeSense()
    {
      return Sense.HasValue;
    }
  }
}
