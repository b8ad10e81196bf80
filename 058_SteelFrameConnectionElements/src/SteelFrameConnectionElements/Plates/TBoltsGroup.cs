using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A uniform grid of bolts: RowCount rows VerticalSpacing apart in y and ColumnCount columns
    /// HorizontalSpacing apart in x, starting at the insertion point (the staggered pattern is
    /// StaggeredBoltsGroup).
    /// </summary>
    public class TBoltsGroup : TGroup
    {
        readonly Bolt m_bolt;
        readonly int m_rowCount;
        readonly int m_columnCount;
        readonly double m_verticalSpacing;
        readonly double m_horizontalSpacing;
        readonly double m_boltLength;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotAlignment;

        public TBoltsGroup(xyz InsertionPoint, Bolt Bolt, int RowCount, int ColumnCount, double VerticalSpacing, double HorizontalSpacing, double BoltLength,
            HoleTypes HoleType, SlotDirection SlotAlignment) : base(InsertionPoint)
        {
            m_bolt = Bolt;
            m_rowCount = RowCount;
            m_columnCount = ColumnCount;
            m_verticalSpacing = VerticalSpacing;
            m_horizontalSpacing = HorizontalSpacing;
            m_boltLength = BoltLength;
            m_holeType = HoleType;
            m_slotAlignment = SlotAlignment;
        }

        /// <summary>
        /// A negative spacing lays the grid out below or left of the insertion point.
        /// </summary>
        public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            double x1 = InsertionPoint.x + m_horizontalSpacing * (m_columnCount - 1);
            double y1 = InsertionPoint.y + m_verticalSpacing * (m_rowCount - 1);
            MinX = System.Math.Min(InsertionPoint.x, x1);
            MaxX = System.Math.Max(InsertionPoint.x, x1);
            MinY = System.Math.Min(InsertionPoint.y, y1);
            MaxY = System.Math.Max(InsertionPoint.y, y1);
        }

        public Bolt Bolt { get { return m_bolt; } }
        public double BoltLength { get { return m_boltLength; } }
        public int RowCount { get { return m_rowCount; } }
        public int ColumnCount { get { return m_columnCount; } }
        public double VerticalSpacing { get { return m_verticalSpacing; } }
        public double HorizontalSpacing { get { return m_horizontalSpacing; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotAlignment { get { return m_slotAlignment; } }
        public double Diameter { get { return m_bolt == null ? 0.0 : m_bolt.Diameter; } }

        /// <summary>
        /// Every bolt position, row by row. Example: 2 rows by 3 columns at 3 and 4 from (0, 0)
        /// give x = 0, 4, 8 at y = 0 and again at y = 3.
        /// </summary>
        public xyz[] BoltsPositions
        {
            get
            {
                var positions = new xyz[m_rowCount * m_columnCount];
                for (int row = 0; row < m_rowCount; row++)
                    for (int col = 0; col < m_columnCount; col++)
                        positions[row * m_columnCount + col] = new xyz(InsertionPoint.x + m_horizontalSpacing * col, InsertionPoint.y + m_verticalSpacing * row);
                return positions;
            }
        }
    }
}
