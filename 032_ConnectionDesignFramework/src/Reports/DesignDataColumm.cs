/*
 * Exposes a plain array as a titled report column with no super title. On each Data read it builds
 * a new array-backed reader according to the declared type.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class DesignDataColumm<T> : IDataColumn
    {
        private readonly string mTitle;
        private readonly EColumnDataType mDataType;
        private readonly T mColumn;

        public DesignDataColumm(string Title, EColumnDataType DataType, T Column)
        {
            mTitle = Title;
            mDataType = DataType;
            mColumn = Column;
        }

        string IDataColumn.Title
        {
            get
            {
                return mTitle;
            }
        }

        string IDataColumn.SuperTitle
        {
            get
            {
                // The super title is always empty for this kind of column.
                return string.Empty;
            }
        }

        EColumnDataType IDataColumn.DataType
        {
            get
            {
                return mDataType;
            }
        }

        object IDataColumn.Data
        {
            get
            {
                // Each case casts with as, so an array of another element type gives a reader over
                // null rather than an error here.
                switch(mDataType)
                {
                    case EColumnDataType.Integer:
                        return new IntegerDataColumn(mColumn as int[]);
                    case EColumnDataType.Double:
                        return new DoubleDataColumn(mColumn as double[]);
                    case EColumnDataType.Quantity:
                        // Quantity columns take Quantity values and turn them into text only when
                        // each row is read.
                        return new QuantityDataColumn(mColumn as Bentley.Structural.Units.Quantity[]);
                    case EColumnDataType.String:
                        return new StringDataColumn(mColumn as string[]);
                    case EColumnDataType.Boolean:
                        return new BooleanDataColumn(mColumn as bool[]);
                    default:
                        return null;
                }
            }
        }
    }

}
