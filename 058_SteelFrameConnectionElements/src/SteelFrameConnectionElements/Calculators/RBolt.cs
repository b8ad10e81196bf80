using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// A bolt of a bolt group, by its position in the plane of the group.
    /// </summary>
    public struct RBolt
    {
        private readonly double m_x;
        private readonly double m_y;

        public RBolt(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        public double x { get { return m_x; } }

        public double y { get { return m_y; } }

        public xyz Point { get { return new xyz(m_x, m_y); } }
    }
}
