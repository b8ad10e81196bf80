/*
 * Turns an array of structs into a report table by reflection. At construction it scans T's public
 * instance properties that carry DataTableColumnAttribute, builds one Column per property and
 * sorts the columns by the attribute's Position. Rows are not copied out: each cell read invokes
 * the property getter on the stored record, so values reflect the array at read time. The
 * property's type, plus the attribute's DataType for doubles, decides which reader a column
 * exposes.
 */
using System;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace ConnectionDesignFramework.Reports
{
    public class StructArrayDataTable<T> : IDataTable
        where T: struct
    {
        /// <summary>
        /// Shared with every column reader, so all columns index the same records.
        /// </summary>
        private readonly T[] mRecords;
        private readonly Column[] mColumns;

        private class ColumnData<D>
        {
            private readonly MethodInfo mGetMethod;
            private readonly T[] mRecords;

            public ColumnData(MethodInfo GetMethod, T[] Records)
            {
                mGetMethod = GetMethod;
                mRecords = Records;
            }

            public D this[int Row]
            {
                get
                {
                    // Invoke boxes a copy of the struct and calls the getter on it. The result is
                    // cast to D, so the getter's return type must match.
                    return (D)mGetMethod.Invoke(mRecords[Row], null);
                }
            }
        }

        /// <summary>
        /// These subclasses add only the interface each column kind needs; reading is inherited
        /// from ColumnData.
        /// </summary>
        private class BooleanColumnData : ColumnData<bool>, IBooleanData
        {
            public BooleanColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
            {
            }
        }

        private class DoubleColumnData : ColumnData<double>, IDoubleData
        {
            public DoubleColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
            {
            }
        }

        private class StringColumnData : ColumnData<string>, IStringData
        {
            public StringColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
            {
            }
        }

        private class IntegerColumnData : ColumnData<int>, IIntegerData
        {
            public IntegerColumnData(MethodInfo GetMethod, T[] Records) : base(GetMethod, Records)
            {
            }
        }

        private class QuantityColumnData : IQuantityData
        {
            private readonly DataType mDataType;
            private readonly MethodInfo mGetMethod;
            private readonly T[] mRecords;

            public QuantityColumnData(MethodInfo GetMethod, T[] Records, DataType DataType)
            {
                mGetMethod = GetMethod;
                mRecords = Records;
                mDataType = DataType;
            }

            public string this[int Row]
            {
                get
                {
                    // The raw double is converted with FromDataType for the column's DataType, and
                    // that result is formatted with ToString.
                    return ((double)mGetMethod.Invoke(mRecords[Row],null)).FromDataType(mDataType).ToString();
                }
            }
        }


        private class Column : IDataColumn, IComparable
        {
            private readonly object mData;
            /// <summary>
            /// Sort key taken from the attribute's Position.
            /// </summary>
            private readonly int mPosition;

            public Column(Type Type, int Position, string Title, string SuperTitle, DataType DataType, MethodInfo GetMethod, T[] Records)
            {
                mPosition = Position;
                this.Title = Title;
                this.SuperTitle = SuperTitle;

                if (Type == typeof(int))
                {
                    this.DataType = EColumnDataType.Integer;
                    mData = new IntegerColumnData(GetMethod, Records);
                    return;
                }
                if(Type == typeof(bool))
                {
                    this.DataType = EColumnDataType.Boolean;
                    mData = new BooleanColumnData(GetMethod, Records);
                    return;
                }
                if (Type == typeof(string))
                {
                    this.DataType = EColumnDataType.String;
                    mData = new StringColumnData(GetMethod, Records);
                    return;
                }
                if (Type == typeof(double))
                {
                    // A double becomes a Quantity column only when the attribute names a
                    // non-default DataType; otherwise it is shown as a plain number.
                    if (DataType != default(Bentley.SXPlatform.Core.DataType))
                    {
                        this.DataType = EColumnDataType.Quantity;
                        mData = new QuantityColumnData(GetMethod, Records, DataType);
                        return;
                    }
                    this.DataType = EColumnDataType.Double;
                    mData = new DoubleColumnData(GetMethod, Records);
                    return;
                }

                // Any other property type gives a column whose Data is null and whose DataType
                // keeps its default value.
                mData = null;
            }

            public string Title { get; private set; }
            public string SuperTitle { get; private set; }
            public EColumnDataType DataType { get; private set; }

            public object Data
            {
                get
                {
                    return mData;
                }
            }

            public int CompareTo(object obj)
            {
                Column C = obj as Column;
                // Orders columns by ascending Position, so positions 2, 0, 1 sort to 0, 1, 2.
                return mPosition - C.mPosition;
            }

            public override string ToString()
            {
                return String.Format("[{0}] \"{1}\" of type \"{2}\"", mPosition, Title, DataType);
            }
        }

        private Column[] CollectColumns()
        {
            // DeclaredOnly with Instance and Public limits the scan to public instance properties
            // declared on T itself.
            PropertyInfo[] PI = typeof(T).GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            List<Column> Columns = new List<Column>();

            foreach (PropertyInfo P in PI)
            {
                DataTableColumnAttribute DataTableColumn = Attribute.GetCustomAttribute(P, typeof(DataTableColumnAttribute), false) as DataTableColumnAttribute;
                if (DataTableColumn != null)
                {
                    DataTableColumnTopHeadingAttribute DataTableColumnTopHeading = Attribute.GetCustomAttribute(P, typeof(DataTableColumnTopHeadingAttribute), false) as DataTableColumnTopHeadingAttribute;

                    string SuperTitle = null;
                    if (DataTableColumnTopHeading != null)
                    {
                        // A top-heading attribute with a blank TopTitle falls back to the property
                        // name; without the attribute, SuperTitle stays null.
                        SuperTitle = string.IsNullOrWhiteSpace(DataTableColumnTopHeading.TopTitle) ? P.Name : DataTableColumnTopHeading.TopTitle; 
                    }

                    // A blank attribute Title also falls back to the property name, so a property
                    // Width with an empty Title is headed "Width".
                    string Title = string.IsNullOrWhiteSpace(DataTableColumn.Title) ? P.Name : DataTableColumn.Title; 

                    // mRecords must already be set, because each Column captures the array
                    // reference here; the constructor assigns it before calling CollectColumns.
                    Columns.Add(new Column(P.PropertyType, DataTableColumn.Position, Title, SuperTitle, DataTableColumn.DataType, P.GetGetMethod(), mRecords));
                }
            }

            Column[] Array = Columns.ToArray();
            // Array.Sort uses Column.CompareTo and is not stable, so properties that share a
            // Position have no guaranteed relative order.
            System.Array.Sort(Array);
            return Array;
        }

        public StructArrayDataTable(T[] Records)
        {
            mRecords = Records;

            mColumns = CollectColumns();
        }

        public int ColumnCount
        {
            get
            {
                return mColumns.Length;
            }
        }

        public int RowCount
        {
            get
            {
                return mRecords.Length;
            }
        }

        public IDataColumn this[int Index]
        {
            get
            {
                // Indexes columns in sorted Position order, not in declaration order.
                return mColumns[Index];
            }
        }
    }
}
