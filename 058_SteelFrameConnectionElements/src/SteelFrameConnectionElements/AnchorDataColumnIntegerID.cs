/*
 * Describes a report column of type Integer with the given title whose values number the rows from
 * one. IntegerDataID keeps no state and maps each row index to that index plus one.
 */
using ConnectionDesignFramework.Reports;
using Bentley.SXPlatform.Core;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements
{
    public class AnchorDataColumnIntegerID : IDataColumn
    {
        private readonly string mTitle;

        #region Constructors
        public AnchorDataColumnIntegerID(string Title)
        {
            mTitle = Title;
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
				return EColumnDataType.Integer;
            }
        }

        public object Data
        {
            get 
            {
                // Row 0 reads as 1 and row 4 as 5, whatever the table length, so the column needs
                // no data of its own.
                return new IntegerDataID();
            }
        }

        #endregion
    }
}
