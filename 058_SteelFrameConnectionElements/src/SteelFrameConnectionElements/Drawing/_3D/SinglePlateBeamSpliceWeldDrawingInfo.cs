using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Weld sizes of a beam splice plate on each beam and the weld setback from the splice line.
    /// The welds and their D values are accepted but not stored; the drawings need only the sizes.
    /// </summary>
    internal struct SinglePlateBeamSpliceWeldDrawingInfo
    {
        private readonly double m_leftBeamWeldSize;
        private readonly double m_rightBeamWeldSize;
        private readonly double m_weldSetback;

        public SinglePlateBeamSpliceWeldDrawingInfo(Weld leftBeamWeld, int leftBeamWeldD, double leftBeamWeldSize,
            Weld rightBeamWeld, int rightBeamWeldD, double rightBeamWeldSize, double weldSetback)
        {
            m_leftBeamWeldSize = leftBeamWeldSize;
            m_rightBeamWeldSize = rightBeamWeldSize;
            m_weldSetback = weldSetback;
        }

        public double LeftBeamWeldSize => m_leftBeamWeldSize;

        public double RightBeamWeldSize => m_rightBeamWeldSize;

        public double WeldSetback => m_weldSetback;
    }
}
