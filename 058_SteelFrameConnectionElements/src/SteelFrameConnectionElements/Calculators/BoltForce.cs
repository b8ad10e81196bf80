using System;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Force on one bolt, by its x and y components; forces on the same bolt add as vectors.
    /// </summary>
    public struct BoltForce
    {
        private readonly double m_x;
        private readonly double m_y;

        public BoltForce(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        public double x { get { return m_x; } }

        public double y { get { return m_y; } }

        /// <summary>
        /// Size of the force: 3 and 4 give 5.
        /// </summary>
        public double Magnitud { get { return Math.Sqrt(m_x * m_x + m_y * m_y); } }

        public static BoltForce operator +(BoltForce a, BoltForce b)
        {
            return new BoltForce(a.m_x + b.m_x, a.m_y + b.m_y);
        }
    }
}
