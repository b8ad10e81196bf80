/*
 * Value-type holder for one plate's edge distances Lev and Leh, its hole type and its slot
 * direction.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct BoltedPlateData
    {
        public double Lev { get; set; }
        public double Leh { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }
}
