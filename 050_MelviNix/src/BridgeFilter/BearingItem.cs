/*
 * Holds one bearing's sync id, line, spacing to the next bearing, dimensions and an optional beam
 * seat as an XML-serializable value.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public struct BearingItem
    {
        private string syncId;

        [XmlElement("SyncID")]
        public string SyncID
        {
            get { return syncId; }
            set { syncId = value; }
        }

        /// <summary>
        /// Element names differ from field names here (BrgLine is written as Line), so the
        /// attribute text, not the field name, fixes the XML.
        /// </summary>
        [XmlElement("Line")]
        public int BrgLine;

        [XmlElement("SpacingToNext")]
        public double SpacingToNext;

        [XmlElement("Length")]
        public double BrgLength;

        [XmlElement("Width")]
        public double BrgWidth;

        [XmlElement("Thickness")]
        public double BrgThickness;

        [XmlElement("BeamSeat")]
        public BeamSeatItem? BeamSeat;

        /// <summary>
        /// XmlSerializer calls ShouldSerializeBeamSeat by naming convention; when BeamSeat is null
        /// no BeamSeat element is written.
        /// </summary>
        public bool ShouldSerializeBeamSeat()
        {
          return BeamSeat.HasValue;
        }
    }
}
