/*
 * Holds a bolt pattern size, rows and columns, as an immutable pair for clip-angle optimization.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Used to store ClipAngle data for optimization.
    /// </summary>
    public struct RClipAngleOptimizationData
    {
        private readonly int mBoltsNRow;
        private readonly int mBoltsNCol;

        /// <summary>
        /// Parameter order is rows then columns, matching BoltsNRow and BoltsNCol; no range check
        /// is made, so zero or negative counts pass through.
        /// </summary>
        public RClipAngleOptimizationData(int BoltsNrow, int BoltsNCol)
        {
            mBoltsNCol = BoltsNCol;
            mBoltsNRow = BoltsNrow;
        }
        public int BoltsNRow
        {
            get { return mBoltsNRow; }
        }
        public int BoltsNCol
        {
            get { return mBoltsNCol; }
        }
    }
}
