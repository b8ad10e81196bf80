/*
 * Names an alignment and gives its begin station and coordinate tie. Its segments are kept in an
 * AlignSegmentList created with the object, appended in the order given and read back by index.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class Alignment
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("BeginStation")]
        public double BeginStation { get; set; }

        [XmlElement("CoordinateTie")]
        public AlignCoordinateTie CoordinateTie { get; set; }

    [XmlElement("SegmentList")]
    public AlignSegmentList SegmentList = new AlignSegmentList();

        #region Methods
        /// <summary>
        /// Create the Alignment and Assign its Name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Alignment CreateAlignment(string name)
        {
            return new Alignment() { Name = name }; 
        }

    public void AddAlignSegment(AlignSegment alignSegment)
    {
      SegmentList.Segments.Add(alignSegment);
    }

    public int GetNumberOfSegments()
    {
      return SegmentList.Segments.Count;
    }

    public AlignSegment GetSegmentByIndex(int idx)
    {
      // Returns a copy of the struct segment, so edits to it do not change the list; an index
      // outside 0..Count-1 throws.
      return SegmentList.Segments[idx];
    }
        #endregion
    }
}
