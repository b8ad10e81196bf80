/*
 * Internal value record of a plate's thickness, hole, material and edge settings. The fields are
 * independent, and nothing is computed or checked.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    internal struct PlateData
    {
        public double Thickness { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
        public Material Material { get; set; }
        public double LeV { get; set; }
        public double LeH { get; set; }
        public double DistanceToColumn { get; set; }
    }
}
