/*
 * Forwards row reads from an IDoubleColumn to IDoubleData; the row index is passed through
 * unchanged.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class DoubleData : IDoubleData
    {
        private readonly IDoubleColumn mData;
        public DoubleData(IDoubleColumn Data)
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
