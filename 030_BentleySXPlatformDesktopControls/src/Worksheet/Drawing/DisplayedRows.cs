using System;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents the rows taking into account their visual positions
    /// </summary>
    internal class DisplayedRows
    {
        private readonly double mHeight;
        private readonly double mCellHeight;
        /// <summary>
        /// Initializes an instance of the class
        /// </summary>
        /// <param name="Height">Total height</param>
        /// <param name="CellHeight">Height of row</param>
        public DisplayedRows(double Height, double CellHeight)
        {
            mHeight = Height;
            mCellHeight = CellHeight;
        }

        /// <summary>
        /// Returns the row based on the index resulting from calibrating the PointY
        /// </summary>
        /// <param name="PointY">position in the Y axis guideline</param>
        /// <returns>CellIndex pointed by the Y position</returns>
        public int RowIndexFrom(double PointY)
        {
            // Ceiling minus one makes each row's bottom edge belong to it: with height 20, Y = 20
            // gives row 0 and Y = 20.5 gives row 1; Y = 0 gives -1.
            return mCellHeight > 0 ? (int)System.Math.Ceiling(PointY / mCellHeight) - 1 : -1;
        }

        /// <summary>
        /// Returns the Top position of the cell
        /// </summary>
        /// <param name="cellIndex">Row Index</param>
        /// <returns>Postion of the cell in the Y Axis</returns>
        public double CalculateTopPositionFrom(int cellIndex)
        {
            // A zero or negative row height places every row at the top.
            return mCellHeight > 0 ? cellIndex * mCellHeight : 0;
        }

        /// <summary>
        /// Gets the unbroken row count
        /// The unbroken is calculated based on the height of the cell
        /// </summary>
        public int UnbrokenRowCount
        {
            get
            {
                // Truncation counts only rows that fit whole: height 95 with rows of 20 gives 4.
                return mCellHeight > 0 ? (int)Math.Truncate(mHeight / mCellHeight) : 0;
            }
        }

        /// <summary>
        /// Gets the whole number of rows that the TotalHeight contain
        /// </summary>
        public int RowCount
        {
            get
            {
                // Ceiling also counts a partly shown last row: height 95 with rows of 20 gives 5.
                return mCellHeight > 0 ? (int)Math.Ceiling(mHeight / mCellHeight) : 0;
            }
        }

    }
}
