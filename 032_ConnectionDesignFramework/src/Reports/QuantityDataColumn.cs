/*
 * Presents an array of Quantity values as text rows, calling ToString on the element at read time.
 */
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Reports
{
    public class QuantityDataColumn : IQuantityData
    {
        private readonly Quantity[] mData;
        public QuantityDataColumn(Quantity[] Data)
        {
            mData = Data;
        }

        public string this[int Row]
        {
            get
            {
                return mData[Row].ToString();
            }
        }
    }
}
