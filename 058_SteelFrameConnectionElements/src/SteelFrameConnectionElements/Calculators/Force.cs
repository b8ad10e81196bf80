using System;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// A force acting on a bolt group: its point of application, its size P and its direction
    /// Theta in radians from the x axis.
    /// </summary>
    public struct Force
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_P;
        private readonly double m_theta;

        public Force(double x, double y, double P, double Theta)
        {
            m_x = x;
            m_y = y;
            m_P = P;
            m_theta = Theta;
        }

        public double x { get { return m_x; } }

        public double y { get { return m_y; } }

        public double P { get { return m_P; } }

        public double Theta { get { return m_theta; } }

        /// <summary>
        /// Components along x and y: P = 10 at Theta = 0 gives Px = 10 and Py = 0.
        /// </summary>
        public double Px { get { return m_P * Math.Cos(m_theta); } }

        public double Py { get { return m_P * Math.Sin(m_theta); } }
    }
}
