namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Axial force P (tension positive) with the moments Mxx = ΣF·y and Myy = −ΣF·x of a load on a
    /// base plate. The eccentricity is the combined moment over the axial force; with no axial
    /// force the combined moment itself, so a pure moment counts as large eccentricity.
    /// </summary>
    public struct RBiaxialLoad
    {
        private readonly double m_P;
        private readonly double m_Mxx;
        private readonly double m_Myy;

        public RBiaxialLoad(double P, double Mxx, double Myy)
        {
            m_P = P;
            m_Mxx = Mxx;
            m_Myy = Myy;
        }

        public double P { get { return m_P; } }

        public double Mxx { get { return m_Mxx; } }

        public double Myy { get { return m_Myy; } }

        public double Eccentricity
        {
            get
            {
                double M = System.Math.Sqrt(m_Mxx * m_Mxx + m_Myy * m_Myy);
                if (System.Math.Abs(m_P) < MathExtensions.MathEx.ZERO)
                    return M;
                return M / System.Math.Abs(m_P);
            }
        }
    }
}
