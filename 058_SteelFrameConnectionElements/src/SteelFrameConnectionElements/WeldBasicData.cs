/*
 * Pairs a Weld record with a separately chosen weld size.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct WeldBasicData
    {
        public Weld Weld { get; set; }
        public double WeldSize { get; set; }
    }
}
