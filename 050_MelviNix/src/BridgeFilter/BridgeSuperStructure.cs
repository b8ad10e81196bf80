/*
 * Describes the superstructure as a type, deck offsets, thickness and material, plus lists of
 * spans, connection-plate and cross-frame patterns, cross frames, stiffener patterns, stiffeners
 * and miscellaneous items. Each list member is created with the object, so the Add methods can
 * append right after construction or deserialization. The station helpers derive the
 * superstructure's extent from the spans alone, as the smallest begin station and the largest end
 * station.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class BridgeSuperStructure
    {
        [XmlElement("SuperStructureType")]
        public ESuperStrType SuperStructureType { get; set; }

        [XmlElement("DeckHorizontalOffset")]
        public double DeckHorizontalOffset { get; set; }

        [XmlElement("DeckVerticalOffset")]
        public double DeckVerticalOffset { get; set; }

        [XmlElement("DeckThickness")]
        public double DeckThickness { get; set; }

        [XmlElement("MaterialDeck")]
        public MaterialItem MaterialDeck { get; set; }

    [XmlElement("SpanList")]
    public SpanItemList SpanList = new SpanItemList();

    [XmlElement("ConnectionPlatePatternList")]
    public ConnectionPlatePatternList ConnectionPlatePatternList = new ConnectionPlatePatternList();

    [XmlElement("CrossFramePatternList")]
    public CrossFramePatternList CrossFramePatternList = new CrossFramePatternList();

    [XmlElement("CrossFrameList")]
    public CrossFrameItemList CrossFrameList = new CrossFrameItemList();

    [XmlElement("Miscellaneous")]
    public MiscellaneousItems Miscellaneous = new MiscellaneousItems();

    [XmlElement("StiffenerPatternList")]
    public StiffenerPatternList StiffenerPatternList = new StiffenerPatternList();

    [XmlElement("StiffenerList")]
    public StiffenerItemList StiffenerList = new StiffenerItemList();

        public BridgeSuperStructure()
        {
        }

        /// <summary>
        /// Copies the type, deck thickness and the six list members from val; deck offsets,
        /// MaterialDeck and Miscellaneous are not taken from val and keep their initial values.
        /// </summary>
        public BridgeSuperStructure(BridgeSuperStructure val)
        {
            this.SuperStructureType = val.SuperStructureType;
            this.DeckThickness = val.DeckThickness;
            this.SpanList = val.SpanList;
            this.ConnectionPlatePatternList = val.ConnectionPlatePatternList;
            this.CrossFramePatternList = val.CrossFramePatternList;
            this.CrossFrameList = val.CrossFrameList;
            this.StiffenerPatternList = val.StiffenerPatternList;
            this.StiffenerList = val.StiffenerList;
        }

        #region Methods
        public static BridgeSuperStructure CreateBridgeSuperStructure()
        {
            return new BridgeSuperStructure();
        }

        /// <summary>
        /// Each Add method appends to the matching list member in place, with no check for
        /// duplicates or order.
        /// </summary>
        public void AddSpanItem(SpanItem spanItem)
        {
            SpanList.Spans.Add(spanItem);
        }

        public void AddConnectionPlatePattern(ConnectionPlatePattern connectionPlatePattern)
        {
            this.ConnectionPlatePatternList.ConnectionPlatePatterns.Add(connectionPlatePattern);
        }

        public void AddCrossFramePattern(CrossFramePattern crossFramePattern)
        {
            this.CrossFramePatternList.CrossFramesPatterns.Add(crossFramePattern);
        }

        public void AddCrossFrameItem(CrossFrameItem crossFrameItem)
        {
            CrossFrameList.CrossFrames.Add(crossFrameItem);
        }

        public void AddStiffenerPattern(StiffenerPattern stiffenerPattern)
        {
            this.StiffenerPatternList.StiffenerPatterns.Add(stiffenerPattern);
        }

        public void AddStiffenerItem(StiffenerItem stiffenerItem)
        {
            StiffenerList.Stiffeners.Add(stiffenerItem);
        }

        /// <summary>
        /// Function that return the first station of the superstructure
        /// </summary>
        public double GetBeginBridgeStation()
        {
            // With no spans the result stays 0.0, which cannot be told apart from a real station
            // of zero.
            double startStopvalue = 0.0;
            int allSpans = SpanList.Spans.Count;
            if (0 < allSpans)
              {
                  // Seeds with the first span and keeps the smallest StationBegin, so spans need
                  // not be in station order; begins of 120, 100 and 150 give 100.
                  startStopvalue = SpanList.Spans[0].StationBegin;
                  for (int iSpan = 1; iSpan < allSpans; iSpan++)
                      {
                          if (startStopvalue > SpanList.Spans[iSpan].StationBegin)
                              {
                                  startStopvalue = SpanList.Spans[iSpan].StationBegin;
                              }
                      }
              }
              return startStopvalue;
        }

        /// <summary>
        /// Function that return the last station of the superstructure
        /// </summary>
        public double GetEndBridgeStation()
        {
            double endStopvalue = 0.0;
            int allSpans = SpanList.Spans.Count;
            if (0 < allSpans)
                {
                // Seeds with the last span's StationEnd, then checks indexes 0 to Count-2 for a
                // larger one; ends of 200, 350 and 300 give 350, and a single span skips the loop.
                endStopvalue = SpanList.Spans[allSpans - 1].StationEnd;
                for (int iSpan = 0; iSpan < allSpans - 1; iSpan++)
                    {
                    if (endStopvalue < SpanList.Spans[iSpan].StationEnd)
                        {
                        endStopvalue = SpanList.Spans[iSpan].StationEnd;
                        }
                    }
                }
            return endStopvalue;
        }
        #endregion

    }
}
