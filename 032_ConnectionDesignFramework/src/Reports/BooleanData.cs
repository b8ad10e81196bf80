/*
 * Adapts an IBoolColumn to IBooleanData by forwarding row reads; the explicit indexer is reachable
 * only through the interface.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class BooleanData : IBooleanData
    {
        private readonly IBoolColumn mData;
        public BooleanData(IBoolColumn Data)
        {
            mData = Data;
        }

        bool IBooleanData.this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }
}
