/*
 * Mutable class holding a bolted connector's grid (bolt, row and column counts, spacings) together
 * with its edge distances Lev and Leh, hole type and slot direction.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public class BoltedConnectorData
    {
        public Bolt Bolts { get; set; }
        public int Nrows { get; set; }
        public int Ncols { get; set; }
        public double Lev { get; set; }
        public double Leh { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }
}
