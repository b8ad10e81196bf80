using System.Collections;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Allows access to display unbroken columns and the last broken column
    /// </summary>
    internal class DisplayedColumns
    {
        /// <summary>
        /// Either field may be null; every member below copes with a null array or a missing broken
        /// column.
        /// </summary>
        private readonly DataColumn[] mColumns;
        private readonly DataColumn mLastBrokenColumn;

        /// <summary>
        /// Initialize the class
        /// </summary>
        /// <param name="Columns">a set of unbroken columns. Could be null</param>
        /// <param name="LastBrokenColumn">the last broken column. Could be null</param>
        public DisplayedColumns(DataColumn[] Columns, DataColumn LastBrokenColumn)
        {
            mColumns = Columns;
            mLastBrokenColumn = LastBrokenColumn;
        }

        /// <summary>
        /// Not used
        /// </summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Gets the number of unbroken columns
        /// </summary>
        public int UnbrokenCount
        {
            get
            {
                return mColumns != null ? mColumns.Length : 0;
            }
        }
        
        /// <summary>
        /// Gets the total number of displayed columns that is UnbrokenCount + (1:0) 
        /// </summary>
        public int TotalCount
        {
            get
            {
                // The broken column, when present, always counts as one extra column after the
                // unbroken ones.
                var count = (mLastBrokenColumn == null) ? 0 : 1;
                return (mColumns != null) ? count + mColumns.Length : count;
            }
        }

        /// <summary>
        /// Gets the index of the complete collection of columns, when a specific X value is used
        /// as a searching guideline
        /// </summary>
        /// <param name="XPoint">X point used as searching guideline</param>
        /// <returns>Index of the column inside the list</returns>
        public int IndexOfPoint(double XPoint)
        {
            // X at zero or less lies before the first column and maps to no column.
            if (XPoint < double.Epsilon)
            {
                return -1;
            }

            var totalWidth = 0.00;
            var index = 0;
            foreach (DataColumn column in EnumerateTotalColumns())
            {
                totalWidth += column.Width;
                // Right edges are inclusive: with widths 50 and 30, X = 50 gives column 0 and X =
                // 50.1 gives column 1; past 80 the result is -1.
                if (XPoint <= totalWidth)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Determines if a point is on the limit of a column. The adjacent column that always goes after the current in the right, should be affected
        /// when the need of modifying the width arises
        /// </summary>
        /// <param name="XPoint">value along the X axis where user clicked </param>
        /// <param name="AffectedColumnIndex">index of the column affected when modifying the width</param>
        /// <returns>true when the point is over the limit of a column</returns>
        public bool IsPointOverChangingArea(double XPoint, out int AffectedColumnIndex)
        {
            AffectedColumnIndex = -1;
            // Pixels to the left of a column's right edge that still count as being on the border.
            const int TOLERANCE = 2;

            if (XPoint < double.Epsilon)
            {
                return false;
            }

            var totalWidth = 0.00;
            var index = 0;
            foreach (DataColumn column in EnumerateTotalColumns())
            {
                totalWidth += column.Width;
                if (XPoint <= totalWidth)
                {
                    AffectedColumnIndex = index;
                    // Only the space left of the edge is tested: with widths 50 and 30, X = 48 to
                    // 50 hits the border of column 0, while X = 51 belongs to column 1 and is 29
                    // pixels from its edge.
                    return (totalWidth - XPoint) <= TOLERANCE;
                }
                index++;
            }
            return false;
        }

        /// <summary>
        /// Assigns a width to a column given an index indicating its location inside the collection
        /// and an X value indicating the new location of the column right after the current which
        /// should have its X adjusted. The operation fails when the width to be calculated is smaller
        /// than ethe minimun
        /// </summary>
        /// <param name="XPoint">position along the X Axis to be calculated as the new width the current column</param>
        /// <param name="AffectedColumnIndex">index of the column affected after the new width is calculated</param>
        /// <returns></returns>
        public bool AssignColumnWidthFromPoint(double XPoint, int AffectedColumnIndex)
        {
            if (XPoint < double.Epsilon)
            {
                return false;
            }

            var totalWidth = 0.00;
            var index = 0;
            foreach (DataColumn column in EnumerateTotalColumns())
            {
                totalWidth += column.Width;
                if (AffectedColumnIndex == index)
                {
                    // totalWidth is now this column's right edge, so the new width is the distance
                    // from its left edge to XPoint: with widths 50 and 30, index 1 and XPoint 70
                    // give 30 - (80 - 70) = 20.
                    var newWidth = column.Width - (totalWidth - XPoint);
                    // Widths below one pixel are refused and the column keeps its old width.
                    if (newWidth >= 1)
                    {
                        column.Width = newWidth;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                index++;
            }
            // An index past the last displayed column changes nothing.
            return false;
        }

        /// <summary>
        /// Find a given column by their position inside the collection
        /// </summary>
        /// <param name="ColumnIndex">index of the column to search for</param>
        /// <returns>the searched column in the list</returns>
        public DataColumn Find(int ColumnIndex)
        {
            // Negative indexes are not checked and would throw here.
            if (ColumnIndex < UnbrokenCount)
            {
                return mColumns[ColumnIndex];
            }

            // The broken column is reachable only at the last index; when it is null this also
            // returns null.
            if (ColumnIndex == (TotalCount - 1))
            {
                return mLastBrokenColumn;
            }

            return null;
        }

        /// <summary>
        /// Gets an array of Column excluding the last broken
        /// </summary>
        public DataColumn[] UnBrokenColumns
        {
            get
            {
                // The array is returned as is, so callers can change its columns and may receive
                // null.
                return mColumns;
            }
        }

        /// <summary>
        /// Enumerates the Array of Column, excluding the last broken
        /// </summary>
        /// <returns>an enumeration of columns excluding the last broken</returns>
        public IEnumerable EnumerateUnBrokenColumns()
        {
            return mColumns;
        }

        /// <summary>
        /// Gets an array of Columns including the last broken
        /// </summary>
        public DataColumn[] TotalColumns
        {
            get
            {
                // The array is sized by TotalCount, which counts the same columns
                // EnumerateTotalColumns yields, so the loop fills every slot.
                var columns = new DataColumn[TotalCount];
                int index = 0;
                foreach (DataColumn column in EnumerateTotalColumns())
                {
                    columns[index] = column;
                    index++;
                }
                return columns;
            }
        }

        /// <summary>
        /// Enumerates the total columns, including the last broken
        /// </summary>
        /// <returns>enumeration of columns including the last broken</returns>
        public IEnumerable EnumerateTotalColumns()
        {
            if (mColumns != null)
            {
                foreach (var column in EnumerateUnBrokenColumns())
                {
                    yield return column;
                }
            }

            if (mLastBrokenColumn != null)
            {
                yield return mLastBrokenColumn;
            }
        }
    }
}
