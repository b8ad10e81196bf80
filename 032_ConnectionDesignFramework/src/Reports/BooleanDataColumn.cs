/*
 * Exposes a bool array as IBooleanData; the array reference is kept, so later edits to it show in
 * reads.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class BooleanDataColumn : IBooleanData
    {
        private readonly bool[] mData;
        public BooleanDataColumn(bool[] Data)
        {
            mData = Data;
        }

        public bool this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }
}
