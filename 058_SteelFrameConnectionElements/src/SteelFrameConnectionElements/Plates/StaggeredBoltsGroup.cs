/*
 * Lays out bolts in a checkerboard pattern on a row-by-column grid, filling every other cell
 * starting from the insertion point. The flip flag chooses which half of the cells is filled. The
 * constructor sizes the coordinate array from the count of filled cells. BoltsPositions recomputes
 * the positions into that array on each read. GetLimits returns the box around the full grid,
 * skipped cells included.
 */
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;

namespace SteelFrameConnectionElements.Plates
{
    public class StaggeredBoltsGroup : TGroup
    {
        #region Field

        readonly Bolt m_bolt;
        readonly int m_rowCount;
        readonly int m_columnCount;
        readonly double m_verticalSpacing;
        readonly double m_horizontalSpacing;
        readonly double m_boltLength;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotAlignment;
        readonly bool m_flip;
        xyz[] m_coordinates;
        #endregion

        #region Private Methods

        bool IsEven(int number)
        {
            return (number % 2) == 0;
        }
        int GetNumberOfPositions()
        {
            // Odd totals round up when unflipped: 3 by 3 gives 5 positions, 2 by 3 gives 3. With an
            // odd total, the unflipped pattern fills 5 of 9 cells; the flipped
            // pattern fills only 4, so its count rounds down.
            if (!IsEven((m_rowCount * m_columnCount)) && !m_flip)
                return MathEx.Trunc((m_rowCount * m_columnCount) / 2) + 1;
            // Even totals split exactly in half whichever way the pattern is flipped: 4 by 2 gives
            // 4.
            return (m_rowCount * m_columnCount) / 2;
        }

        /// <summary>
        /// Takes 1-based row and column numbers. Unflipped, a cell is kept when row and column are
        /// both odd or both even, so (1,1) is kept. Flipped, the opposite half is kept. For 3 by 3
        /// unflipped, rows 1 and 3 keep columns 1 and 3, and row 2 keeps column 2: 5 cells.
        /// </summary>
        bool SkipPosition(int rowNumber,int colNumber)
        {
            bool Value = false;
            if (m_flip)
            {
                if (IsEven(rowNumber))
                    Value = IsEven(colNumber);
                else
                    Value = !IsEven(colNumber);
            }
            else
            {
                if (IsEven(rowNumber))
                    Value = !IsEven(colNumber);
                else
                    Value = IsEven(colNumber);
            }
            return Value;
        }
        /// <summary>
        /// Fills the array from index 0 in row-major order, so the number of kept cells has to
        /// equal the length set by GetNumberOfPositions.
        /// </summary>
        void CalculateBoltsCoordinates()
        {
            int coordinateIndex = 0;
            for (int rowNumber = 0; rowNumber < m_rowCount; rowNumber++)
            {
                for (int colNumber = 0; colNumber < m_columnCount; colNumber++)
                {
                    // The 0-based loop indexes are shifted to the 1-based numbers that
                    // SkipPosition's parity test expects.
                    if (!SkipPosition(rowNumber + 1, colNumber + 1))
                    {
                        // Positions use the 0-based indexes, so the first column and row sit at
                        // the insertion point. With horizontal spacing 3, column index 2 lies 6 to
                        // the right.
                        this.m_coordinates[coordinateIndex] = new xyz(this.InsertionPoint.x + this.m_horizontalSpacing * colNumber, InsertionPoint.y + this.m_verticalSpacing * rowNumber);
                        coordinateIndex = coordinateIndex + 1;
                    }
                }
            }
        }

        #endregion

        #region Constructors

        public StaggeredBoltsGroup(xyz insertionPoint, Bolt bolt, int rowCount, int columnCount, double verticalSpacing, double horizontalSpacing, double boltLength, HoleTypes holeType,
            SlotDirection slotAlignment, bool flip) :
            base(insertionPoint)
        {
            m_bolt = bolt;
            m_rowCount = rowCount;
            m_columnCount = columnCount;
            m_verticalSpacing = verticalSpacing;
            m_horizontalSpacing = horizontalSpacing;
            m_boltLength = boltLength;
            m_holeType = holeType;
            m_slotAlignment = slotAlignment;
            m_flip = flip;
            // Sized once from the fixed row, column and flip values, so recomputing the positions
            // overwrites the same slots.
            m_coordinates = new xyz[GetNumberOfPositions()];
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Use the insertion point and the spacing between bolts in a bolts group to determines its limits in the plate in the plate origin referrence.
        /// </summary>
        public override void GetLimits(out double minX, out double maxX, out double minY, out double maxY)
        {
            // Starts as a zero-size box at the insertion point; each axis is then stretched by
            // spacing times (count − 1).
            minX = this.InsertionPoint.x;
            minY = this.InsertionPoint.y;
            maxX = this.InsertionPoint.x;
            maxY = this.InsertionPoint.y;

            // A negative spacing grows the grid toward lower values, so it moves the minimum
            // instead of the maximum: with spacing −3 and 4 columns, minX = x − 9 and maxX stays
            // at x.
            if (m_horizontalSpacing < 0)
            {
                minX = minX + this.m_horizontalSpacing * (this.m_columnCount - 1);
            }
            else
            {
                maxX = maxX + this.m_horizontalSpacing * (this.m_columnCount - 1);
            }

            if (this.m_verticalSpacing < 0)
            {
                minY = minY + this.m_verticalSpacing * (this.m_rowCount - 1);
            }
            else
            {
                maxY = maxY + this.m_verticalSpacing * (this.m_rowCount - 1);
            }
        }
        #endregion
        #region Properties
        public Bolt Bolt { get { return m_bolt; } }
        public double BoltLength { get { return m_boltLength; } }
        public int RowCount { get { return m_rowCount; } }
        public int ColumnCount { get { return m_columnCount; } }
        public double VerticalSpacing { get { return m_verticalSpacing; } }
        public double HorizontalSpacing { get { return m_horizontalSpacing; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotAlignment { get { return m_slotAlignment; } }
        public double Diameter { get { return m_bolt.Diameter; } }
        public BoltGrade Grade { get { return m_bolt.Grade; } }

        public xyz[] BoltsPositions
        {
            get
            {
                // Recomputed on every read, and the same array is returned each time.
                CalculateBoltsCoordinates();
                return m_coordinates;
            }
        }
        #endregion
    }
}
