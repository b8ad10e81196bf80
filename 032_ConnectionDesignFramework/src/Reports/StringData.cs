/*
 * Two string readers share a base that routes the explicit IStringData indexer to GetItem: one
 * indexes a string array, and the other forwards to an IStringColumn.
 */
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;


namespace ConnectionDesignFramework.Reports
{
    public abstract class StringData : IStringData
    {
        /// <summary>
        /// Subclasses decide where a row's text comes from; the indexer adds nothing of its own.
        /// </summary>
        protected abstract string GetItem(int Row);

        string IStringData.this[int Row]
        {
            get
            {
                return GetItem(Row);
            }
        }
    }

    public class StringArrayData : StringData
    {
        private readonly string[] mData;

        protected override string GetItem(int Row)
        {
            return mData[Row];
        }

        public StringArrayData(string[] Data)
        {
            mData = Data;
        }
    }

    public class StringColumnReferenceData : StringData
    {
        private readonly IStringColumn mData;

        protected override string GetItem(int Row)
        {
            return mData[Row];
        }
        public StringColumnReferenceData(IStringColumn Data)
        {
            mData = Data;
        }
    }
}
