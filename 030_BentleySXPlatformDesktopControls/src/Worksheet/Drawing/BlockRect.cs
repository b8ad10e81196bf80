using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents a rectangle area using the left,top, right and bottom values
    /// </summary>
    internal struct BlockRect : IBlock
    {
        /// <summary>
        /// Left
        /// </summary>
        public int Left { get; private set; }
        /// <summary>
        /// Top
        /// </summary>
        public int Top { get; private set; }
        /// <summary>
        /// Right
        /// </summary>
        public int Right { get; private set; }
        /// <summary>
        /// Bottom
        /// </summary>
        public int Bottom { get; private set; }

        /// <summary>
        /// Initialize an object by providing left,top.right and bottom values
        /// </summary>
        /// <param name="Left">an integer value  representing left</param>
        /// <param name="Top">an integer value representing top</param>
        /// <param name="Right">an integer value representing right</param>
        /// <param name="Bottom">an integer value representing bottom</param>
        public BlockRect(int Left, int Top, int Right, int Bottom)
            : this()
        {
            // Bounds are stored as given and never reordered, so callers must pass Left <= Right
            // and Top <= Bottom for the counts and containment tests to make sense.
            this.Left = Left;
            this.Top = Top;
            this.Right = Right;
            this.Bottom = Bottom;
        }

        /// <summary>
        /// Gets the Top - Left CellPoint
        /// </summary>
        public CellPoint LeftTop
        {
            get { return new CellPoint(Left, Top); }
        }

        /// <summary>
        /// Gets the Right - Bottom CellPoint
        /// </summary>
        public CellPoint RightBottom
        {
            get { return new CellPoint(Right, Bottom); }
        }

        /// <summary>
        /// Returns true when the point x,y is inside the rectangle defined by left,top,right and bottom. 
        /// The value x is considered to be between left and right inclusive. The same applies to y, between top and bottom.
        /// </summary>
        /// <param name="X">an integer value used to assert whenever it is contained between left and right</param>
        /// <param name="Y">an integer value used to assert whenever it is contained between top and bottom</param>
        /// <returns>true if the point is inside the rectangle</returns>
        public bool Contains(int X, int Y)
        {
            // All four edges are inclusive, so a block from (2,3) to (2,3) still contains the
            // single point (2,3).
            return (X >= Left) && (X <= Right) &&
                (Y >= Top) && (Y <= Bottom);
        }

        /// <summary>
        /// Returns true when the Value is between top and bottom inclusive
        /// </summary>
        /// <param name="Y">an integer value used to assert whenever it is contained  between top and bottom inclusive</param>
        /// <returns>true if Y is between top and bottom inclusive</returns>
        public bool ContainsVertically(int Y)
        {
            return (Y >= Top) && (Y <= Bottom);
        }

        /// <summary>
        /// Returns true when the Value is between left and right inclusive
        /// </summary>
        /// <param name="X">an integer value used to assert whenever it is contained  between left  and right inclusive</param>
        /// <returns>true if X is between left and right inclusive</returns>
        public bool ContainsHorizontally(int X)
        {
            return ((X >= Left) && (X <= Right));
        }

        /// <summary>
        /// Gets the row number added by one
        /// </summary>
        public int RowCount
        {
            // Inclusive bounds add one: Top 4 and Bottom 6 give three rows, and equal Top and
            // Bottom give one.
            get { return (Bottom - Top) + 1; }
        }

        /// <summary>
        /// Gets the column number added by one
        /// </summary>
        public int ColumnCount
        {
            get { return (Right - Left) + 1; }
        }

        /// <summary>
        /// Gets the total values represented by the current instance of the Rectangle
        /// </summary>
        public int PointCount
        {
            get
            {
                // Example: columns 1 to 3 and rows 0 to 1 give 3 * 2 = 6 points.
                return (ColumnCount * RowCount);
            }
        }

        /// <summary>
        /// Iterates around the rectangle column by column
        /// </summary>
        /// <returns>an enumeration of each of the values conforming each combination of row and column inside the rectangle</returns>
        public IEnumerable EnumeratePoints()
        {
            // The outer loop walks columns and the inner loop walks rows, so for columns 0 to 1
            // and rows 0 to 1 the order is (0,0), (0,1), (1,0), (1,1).
            for (var points = Left; points <= Right; points++)
            {
                for (var indexRow = Top; indexRow <= Bottom; indexRow++)
                {
                    yield return new CellPoint(points, indexRow);
                }
            }
        }

        /// <summary>
        /// Iterates around the rectangle row by row(using the Top and Bottom values)
        /// </summary>
        /// <returns>returns an enumerations of each of the values conforming each row of the rectangle</returns>
        public IEnumerable EnumerateRows()
        {
            for (var indexRow = Top; indexRow <= Bottom; indexRow++)
            {
                yield return indexRow;
            }
        }

        /// <summary>
        /// Iterates around the rectangle column by column(using the Left and Right values)
        /// </summary>
        /// <returns>returns an enumerations of each of the values conforming each column of the rectangle</returns>
        public IEnumerable EnumerateColumn()
        {
            for (var points = Left; points <= Right; points++)
            {
                yield return points;
            }
        }

    }
}
