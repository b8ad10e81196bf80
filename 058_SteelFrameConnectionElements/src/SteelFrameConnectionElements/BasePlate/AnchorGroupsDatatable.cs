using MathExtensions.XYZ;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Datatable containing the information of the anchors used in a connection between baseplate and structural elements
    /// </summary>
    public class AnchorGroupsDatatable: IDataTable
    {
        private readonly string[] mTitles;
        private readonly Quantity[][] mValues;

        /// <summary>
        /// The columns are: anchor number, then the four length columns of mValues.
        /// </summary>
        private const int COLUMN_COUNT = 5;//No, X, Y, Z, D        

        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Table column 1 maps to mValues index 0, because column 0 is the generated anchor
            // number.
            int i = ColumnIndex - 1;
            Quantity[] quantitiesArray = new Quantity[mValues.Length];

            for (int j = 0; j < mValues.Length; j++)
            {
                quantitiesArray[j] = mValues[j][i];
            }
            return quantitiesArray;
        }


        private int[] GetIDColumn()
        {
            int[] gIDsArray = new int[mValues.Length];

            for (int j = 0; j < mValues.Length; j++)
            {
                // Anchor numbers start at 1 and follow the order of mValues.
                gIDsArray[j] = j + 1;
            }
            return gIDsArray;
        }


        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {                
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());
                case 1:
                case 2:
                case 3:
                case 4:
                    // Each inner array of Values needs at least four entries. mTitles needs five
                    // entries, including the title for the number column.
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Quantity, GetQuantityColumn(Index));
                default:
                    break;
            }
            // An out-of-range column index returns null instead of throwing.
            return null;
        }

        /// <summary>
        /// Initializes a new instance of a report for anchor groups, defining the titles and values
        /// </summary>
        /// <param name="Titles">titles of each quantity</param>
        /// <param name="Values">array associating each anchor group with its respective quantity</param>
        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values)
        {
            mTitles = Titles;
            mValues = Values;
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
                return mValues.Length;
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
