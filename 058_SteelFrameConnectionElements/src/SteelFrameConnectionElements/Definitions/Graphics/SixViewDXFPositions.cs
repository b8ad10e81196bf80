/*
 * Lays out six insertion points on a two-row, three-column grid. The columns sit at x = 0, the
 * first offset, and the sum of both offsets. The bottom row sits horizontalOffset below y = 0.
 * With offsets 100, 50 and 80, TopRight is (150, 0) and BottomCenter is (100, -80). A
 * default-constructed value puts all six points at the origin.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    using MathExtensions.XYZ;

    public struct SixViewDXFPositions
    {
        /// <summary>
        /// These fields are not readonly, but nothing here changes them after construction.
        /// </summary>
        private double m_firstVerticalOffset;
        private double m_secondVerticalOffset;
        private double m_horizontalOffset;

        public SixViewDXFPositions(double firstVerticalOffset, double secondVerticalOffset, double horizontalOffset)
        {
            m_firstVerticalOffset = firstVerticalOffset;
            m_secondVerticalOffset = secondVerticalOffset;
            m_horizontalOffset = horizontalOffset;
        }

        public xyz TopLeftInsertionPoint
        {
            get
            {
                return new xyz(0, 0);
            }
        }

        public xyz TopCenterInsertionPoint
        {
            get
            {
                return new xyz(m_firstVerticalOffset, 0);
            }
        }

        public xyz TopRightInsertionPoint
        {
            get
            {
                return new xyz(m_firstVerticalOffset + m_secondVerticalOffset, 0);
            }
        }

        public xyz BottomLeftInsertionPoint
        {
            get
            {
                // The bottom row is placed by subtracting the offset, so a positive
                // horizontalOffset puts it below the top row.
                return new xyz(0, -m_horizontalOffset);
            }
        }

        public xyz BottomCenterInsertionPoint
        {
            get
            {
                return new xyz(m_firstVerticalOffset, -m_horizontalOffset);
            }
        }

        public xyz BottomRightInsertionPoint
        {
            get
            {
                return new xyz(m_firstVerticalOffset + m_secondVerticalOffset, -m_horizontalOffset);
            }
        }
    }
}
