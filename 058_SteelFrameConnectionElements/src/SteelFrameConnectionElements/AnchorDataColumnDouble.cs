/*
 * Wraps a caller-supplied array of doubles as a titled report column of type Double with an empty
 * super-title. Each read of Data hands out a new DoubleData over the same array.
 */
using System;

using ConnectionDesignFramework.Reports;
using Bentley.SXPlatform.Core;

namespace SteelFrameConnectionElements
{
    public class AnchorDataColumnDouble : IDataColumn
    {
        private readonly string mTitle;
        private readonly double[] mData;

        #region Constructors
        public AnchorDataColumnDouble(string Title, double[] Data)
        {
            mTitle = Title;
            // The array is kept by reference, not copied, so later changes made by the caller show
            // up in the column.
            mData = Data;
        }
        #endregion

        #region IDataColumn Members

        public string Title
        {
            get { return mTitle; }
        }
        public string SuperTitle
        {
            get { return string.Empty; }
        }
        public EColumnDataType DataType
        {
            get 
            { 
                return EColumnDataType.Double; 
            }
        }

        public object Data
        {
            get 
            {
                // A new wrapper is built on every read, but it shares mData rather than copying
                // it.
                return new DoubleData(mData);
            }
        }

        #endregion
    }
}
