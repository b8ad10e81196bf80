/*
 * Value-type holder for a bolt grid: the bolt, the row and column counts, and the horizontal and
 * vertical spacings.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct BoltGroupData
    {
        public Bolt Bolts { get; set; }
        public int Nrows { get; set; }
        public int Ncols { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
    }
}
