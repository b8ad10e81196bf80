/*
 * Routes IQuantityData row reads to an overridable GetItem. The column-backed variant formats each
 * value with ToString when the row is read.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public abstract class QuantityData : IQuantityData
    {
        protected abstract string GetItem(int Row);

        string IQuantityData.this[int Row]
        {
            get
            {
                return GetItem(Row);
            }
        }
    }

    public class QuantityColumnReferenceData : QuantityData
    {
        private readonly IQuantityColumn mData;

        protected override string GetItem(int Row)
        {
            return mData[Row].ToString();
        }
        public QuantityColumnReferenceData(IQuantityColumn Data)
        {
            mData = Data;
        }
    }
}
