/*
 * Wraps a column object with a title, a super title and a declared type. On each Data read it
 * builds a fresh reader that matches the declared type. T is unconstrained, so the object's actual
 * type is tested or cast only at read time.
 */
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    public class DataColumm<T> : IDataColumn
    {
        private readonly string mTitle;
        private readonly string mSuperTitle;
        private readonly EColumnDataType mDataType;
        /// <summary>
        /// Held as given; its runtime type decides which reader Data can build.
        /// </summary>
        private readonly T mColumn;

        public DataColumm(string Title, string SuperTitle, EColumnDataType DataType, T Column)
        {
            mTitle = Title;
            mSuperTitle = SuperTitle;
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
                return mSuperTitle;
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
                // The as casts yield null on a type mismatch, so the Integer, Double and Boolean
                // cases still return a wrapper, but one around a null column.
                switch(mDataType)
                {
                    case EColumnDataType.Integer:
                        return new IntegerData(mColumn as IIntColumn);
                    case EColumnDataType.Double:
                        return new DoubleData(mColumn as IDoubleColumn);
                    case EColumnDataType.Quantity:
                        // Quantity and String accept either a platform column or a plain string
                        // array; anything else yields null.
                        if(mColumn is IQuantityColumn)
                        {
                            return new QuantityColumnReferenceData(mColumn as IQuantityColumn);
                        }
                        if(mColumn is string[])
                        {
                            return new StringArrayData(mColumn as string[]);
                        }
                        return null;
                    case EColumnDataType.String:
                        if(mColumn is IStringColumn)
                        {
                            return new StringColumnReferenceData(mColumn as IStringColumn);
                        }
                        if (mColumn is string[])
                        {
                            return new StringArrayData(mColumn as string[]);
                        }
                        return null;
                    case EColumnDataType.Boolean:
                        return new BooleanData(mColumn as IBoolColumn);
                    default:
                        return null;
                }
            }
        }
    }
}
