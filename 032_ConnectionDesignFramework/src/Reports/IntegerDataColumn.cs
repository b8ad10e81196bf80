/*
 * Exposes an int array as IIntegerData by direct indexing; the array is held by reference.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class IntegerDataColumn : IIntegerData
    {
        private readonly int[] mData;
        public IntegerDataColumn(int[] Data)
        {
            mData = Data;
        }

        public int this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }
}
