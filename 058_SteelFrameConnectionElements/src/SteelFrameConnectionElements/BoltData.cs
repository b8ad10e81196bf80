/*
 * Plain value record of a bolt group's layout: the bolt, its spacings and counts. Nothing ties
 * BoltsNumber to Rows times Cols.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    internal struct BoltData
    {
        public Bolt Bolt { get; set; }
        public double Spacing { get; set; }
        public double HorizontalSpacing { get; set; }
        public int Cols { get; set; }
        public int Rows { get; set; }
        public int BoltsNumber { get; set; }
        public bool BoltsOnFourSides { get; set; }
    }
}
