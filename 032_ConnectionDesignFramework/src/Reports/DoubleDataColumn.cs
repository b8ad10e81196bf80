/*
 * Exposes a double array as IDoubleData; the array is referenced, not copied, so later edits are
 * visible.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class DoubleDataColumn : IDoubleData
    {
        private readonly double[] mData;
        public DoubleDataColumn(double[] Data)
        {
            mData = Data;
        }

        public double this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }
}
