/*
 * Holds the column splice plate's weld data as one immutable value. Each column gets its own weld
 * size and FilletArrangeType, while a single setback applies to both. The constructor sets the
 * values once and the properties read them back unchanged.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Weld sizes and fillet arrangements of a column splice plate on each column, and the weld
    /// setback from the splice line.
    /// </summary>
    internal struct SinglePlateColumnSpliceWeldDrawingInfo
    {
        private readonly double m_bottomColumnWeldSize;
        private readonly FilletArrangeType m_bottomArrangeType;
        private readonly double m_topColumnWeldSize;
        private readonly FilletArrangeType m_topArrangeType;
        private readonly double m_weldSetback;

        /// <summary>
        /// Arguments alternate size then arrangement for bottom and then top. The two sizes are
        /// both doubles, so swapping them compiles silently.
        /// </summary>
        public SinglePlateColumnSpliceWeldDrawingInfo(double bottomColumnWeldSize, FilletArrangeType bottomArrangeType,
            double topColumnWeldSize, FilletArrangeType topArrangeType, double weldSetback)
        {
            m_bottomColumnWeldSize = bottomColumnWeldSize;
            m_bottomArrangeType = bottomArrangeType;
            m_topColumnWeldSize = topColumnWeldSize;
            m_topArrangeType = topArrangeType;
            m_weldSetback = weldSetback;
        }

        public double BottomColumnWeldSize => m_bottomColumnWeldSize;

        public FilletArrangeType BottomArrangeType => m_bottomArrangeType;

        public double TopColumnWeldSize => m_topColumnWeldSize;

        public FilletArrangeType TopArrangeType => m_topArrangeType;

        public double WeldSetback => m_weldSetback;
    }
}
