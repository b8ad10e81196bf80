using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   The <b>BoltGroupInfo</b> structure contains all the information needed to construct a bolt group.
    /// </summary>
    public struct BoltGroupInfo
    {
        /// <summary>
        /// Diameter and BoltLength are stored separately from Bolt and are not checked against it,
        /// so they can differ from the bolt's own values.
        /// </summary>
        private readonly Bolt m_bolt;
        private readonly double m_boltLength;
        private readonly double m_diameter;
        /// <summary>
        /// Counts and spacings are stored as given; zero or negative values are accepted.
        /// </summary>
        private readonly int m_rowCount;
        private readonly int m_colCount;
        private readonly double m_verticalSpacing;
        private readonly double m_horizontalSpacing;
        private readonly xyz m_insertionPoint;
        /// <summary>
        /// HoleType and SlotDirection are passed through unchanged; nothing here checks that they
        /// fit together.
        /// </summary>
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// False unless the constructor that takes flipBolts sets it.
        /// </summary>
        private readonly bool m_flipBolts;

        /// <summary>
        ///   Initializes a new instance of the <see cref="BoltGroupInfo"/> structure.
        /// </summary>
        /// <param name="bolt">
        /// The bolt to use.
        /// </param>
        /// <param name="insertionPoint">
        /// The insertion point of the bolt group.
        /// </param>
        /// <param name="rowCount">
        /// The number of rows.
        /// </param>
        /// <param name="colCount">
        /// The number of columns.
        /// </param>
        /// <param name="verticalSpacing">
        /// The vertical spacing.
        /// </param>
        /// <param name="horizontalSpacing">
        /// The horizontal spacing.
        /// </param>
        /// <param name="boltLength">
        /// The bolt length.
        /// </param>
        /// <param name="diameter">
        /// The bolt diameter.
        /// </param>
        /// <param name="holeType">
        /// The <see cref="HoleTypes">hole type</see>.
        /// </param>
        /// <param name="slotDirection">
        /// The <see cref="SlotDirection">slot direction</see> type.
        /// </param>
        public BoltGroupInfo(
            Bolt bolt, xyz insertionPoint,
            int rowCount, int colCount,
            double verticalSpacing, double horizontalSpacing,
            double boltLength, double diameter,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            // Both constructors assign every field, as a struct constructor must here, so a new
            // field has to be added to both.
            m_bolt = bolt;
            m_rowCount = rowCount;
            m_colCount = colCount;
            m_verticalSpacing = verticalSpacing;
            m_horizontalSpacing = horizontalSpacing;
            m_insertionPoint = insertionPoint;
            m_boltLength = boltLength;
            m_diameter = diameter;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            // Otherwise identical to the other constructor; keep the two in step.
            m_flipBolts = false;
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="BoltGroupInfo"/> structure.
        /// </summary>
        /// <param name="bolt">
        /// The bolt to use.
        /// </param>
        /// <param name="insertionPoint">
        /// The insertion point.
        /// </param>
        /// <param name="rowCount">
        /// The number of rows.
        /// </param>
        /// <param name="colCount">
        /// The number of columns.
        /// </param>
        /// <param name="verticalSpacing">
        /// The vertical spacing.
        /// </param>
        /// <param name="horizontalSpacing">
        /// The horizontal spacing.
        /// </param>
        /// <param name="boltLength">
        /// The bolt length.
        /// </param>
        /// <param name="diameter">
        /// The bolt diameter.
        /// </param>
        /// <param name="holeType">
        /// The <see cref="HoleTypes">hole type</see>.
        /// </param>
        /// <param name="slotDirection">
        /// The <see cref="SlotDirection">slot direction</see> type.
        /// </param>
        /// <param name="flipBolts">
        /// Flips bolts along the Z-axis.
        /// </param>
        public BoltGroupInfo(
            Bolt bolt, xyz insertionPoint,
            int rowCount, int colCount,
            double verticalSpacing, double horizontalSpacing,
            double boltLength, double diameter,
            HoleTypes holeType, SlotDirection slotDirection,
            bool flipBolts)
        {
            // A default instance has a null Bolt, zero counts and spacings, and FlipBolts false.
            m_bolt = bolt;
            m_rowCount = rowCount;
            m_colCount = colCount;
            m_verticalSpacing = verticalSpacing;
            m_horizontalSpacing = horizontalSpacing;
            m_insertionPoint = insertionPoint;
            m_boltLength = boltLength;
            m_diameter = diameter;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_flipBolts = flipBolts;
        }

        /// <summary>
        ///   Gets the bolt.
        /// </summary>
        public Bolt Bolt { get => m_bolt; }

        /// <summary>
        ///   Gets the number of rows.
        /// </summary>
        public int RowCount { get => m_rowCount; }

        /// <summary>
        ///   Gets the number of columns.
        /// </summary>
        public int ColumnCount { get => m_colCount; }

        /// <summary>
        ///   Gets the vertical spacing.
        /// </summary>
        public double VerticalSpacing { get => m_verticalSpacing; }

        /// <summary>
        ///   Gets the horizontal spacing.
        /// </summary>
        public double HorizontalSpacing { get => m_horizontalSpacing; }

        /// <summary>
        ///   Gets the insertion point.
        /// </summary>
        public xyz InsertionPoint { get => m_insertionPoint; }

        /// <summary>
        ///   Gets the bolt diameter.
        /// </summary>
        public double Diameter { get => m_diameter; }

        /// <summary>
        ///   Gets the bolt length.
        /// </summary>
        public double BoltLength { get => m_boltLength; }

        /// <summary>
        ///   Gets the hole type.
        /// </summary>
        public HoleTypes HoleType { get => m_holeType; }

        /// <summary>
        ///   Gets the slot direction.
        /// </summary>
        public SlotDirection SlotDirection { get => m_slotDirection; }

        /// <summary>
        ///   Gets flip bolts.
        /// </summary>
        public bool FlipBolts { get => m_flipBolts; }
    }
}
