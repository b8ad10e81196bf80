/*
 * Forwards row reads from an IIntColumn to IIntegerData; the row index passes through unchanged.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class IntegerData : IIntegerData
    {
        private readonly IIntColumn mData;
        public IntegerData(IIntColumn Data)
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
