/*
 * Keeps the four edge positions of a drawing layout and hands out an X/Y pair for each view. Each
 * view picks two of the edges. With Top=10, Bottom=20, Left=5 and Right=30, the front view is (30,
 * 20), the lateral view is (5, 20) and the top view is (5, 10). A separate horizontal offset feeds
 * the detailing views. Their Y values reuse Top and Bottom.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    public struct RViewPositionsDXF
    {
        private readonly double FRight;
        private readonly double FBottom;
        private readonly double FTop;
        private readonly double FLeft;
        /// <summary>
        /// Horizontal position shared by both detailing views; it stays 0 unless the five-argument
        /// constructor is used.
        /// </summary>
        private readonly double m_detailingHorizontal;

        private double GetEccentricityFrontViewX()
        {
            return FRight;
        }

        private double GetEccentricityFrontViewY()
        {
            return FBottom;
        }

        private double GetEccentricityLateralViewX()
        {
            return FLeft;
        }

        private double GetEccentricityLateralViewY()
        {
            return FBottom;
        }

        private double GetEccentricityTopViewX()
        {
            return FLeft;
        }

        private double GetEccentricityTopViewY()
        {
            return FTop;
        }

        /// <summary>
        /// Every field of a struct must be assigned in its constructor, which is why the detailing
        /// offset is explicitly zeroed here.
        /// </summary>
        public RViewPositionsDXF(double Top, double Bottom, double Left, double Right)
        {
            FTop = Top;
            FBottom = Bottom;
            FLeft = Left;
            FRight = Right;

            m_detailingHorizontal = 0;
        }

        /// <summary>
        /// Chains to the four-edge constructor and then overwrites its zero detailing offset with
        /// the given value.
        /// </summary>
        public RViewPositionsDXF(double Top, double Bottom, double Left, double Right, double DetailingHorizontalOffset)
            : this(Top, Bottom, Left, Right)
        {
            m_detailingHorizontal = DetailingHorizontalOffset;
        }

        /// <summary>
        /// Both detailing X properties return the same stored offset, so the top and bottom
        /// detailing views always line up horizontally.
        /// </summary>
        public double DetailingTopViewX
        {
            get
            {
                return m_detailingHorizontal;
            }
        }

        public double DetailingBottomViewX
        {
            get
            {
                return m_detailingHorizontal;
            }
        }

        public double DetailingTopViewY
        {
            get
            {
                return FTop;
            }
        }

        public double DetailingBottomViewY
        {
            get
            {
                return FBottom;
            }
        }

        /// <summary>
        /// The front view takes its X from the right edge, while the lateral and top views take
        /// theirs from the left edge.
        /// </summary>
        public double FrontViewX { get { return GetEccentricityFrontViewX(); } }
        public double FrontViewY { get { return GetEccentricityFrontViewY(); } }
        public double LateralViewX { get { return GetEccentricityLateralViewX(); } }
        public double LateralViewY { get { return GetEccentricityLateralViewY(); } }
        public double TopViewX { get { return GetEccentricityTopViewX(); } }
        public double TopViewY { get { return GetEccentricityTopViewY(); } }
    }
}
