/*
 * Exposes a string array as IStringData by direct indexing; null entries come back as null.
 */
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;


namespace ConnectionDesignFramework.Reports
{
    public class StringDataColumn : IStringData
    {
        private readonly string[] mData;
        public StringDataColumn(string[] Data)
        {
            mData = Data;
        }

        public string this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }
}
