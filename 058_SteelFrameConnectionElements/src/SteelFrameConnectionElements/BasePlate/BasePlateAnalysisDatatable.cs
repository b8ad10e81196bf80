using MathExtensions.XYZ;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Datatable containing named quantities of the baseplate analysis
    /// </summary>
    public class BasePlateAnalysisDatatable: IDataTable
    {
        private readonly string[] mName;
        private readonly Quantity[] mValue;

        private const int COLUMN_COUNT = 2;

        /// <summary>
        /// Column 0 holds the names and column 1 holds the values. Both have empty titles, and
        /// every value is reported as a length.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {                
                case 0:
                    return new DesignDataColumm<string[]>(string.Empty, EColumnDataType.String, mName);
                case 1:
                    return new DesignDataColumm<Quantity[]>(string.Empty, EColumnDataType.Quantity, mValue);
                default:                    
                    break;
            }
            return null;
        }

        /// <summary>
        /// Initializes a new instance of a report for the baseplate analysis, defining the names and values
        /// </summary>
        /// <param name="Name">name of each quantity</param>
        /// <param name="Value">value of each quantity</param>
        public BasePlateAnalysisDatatable(string[] Name, Quantity[] Value)
        {
            // Name and Value must have the same length, because RowCount is taken from Name alone.
            mName = Name;
            mValue = Value;
        }


        /// <summary>
        ///  returns number of columns
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return COLUMN_COUNT;
            }
        }


        ///<summary>
        ///returns number of rows
        ///</summary>
        public int RowCount
        {
            get
            {
                return mName.Length;
            }
        }

        ///<summary>
        ///Index = column, Row n index = column n values
        ///</summary>:
        public IDataColumn this[int Index]
        {
            get
            {
                return GetDataColumn(Index);
            }
        }

    }
}
