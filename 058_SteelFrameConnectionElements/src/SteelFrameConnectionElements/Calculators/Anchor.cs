using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// An anchor of a base plate for the bending-line check: its id, its position on the plate and
    /// the tension force it pulls with.
    /// </summary>
    public class Anchor
    {
        private readonly int m_iD;
        private readonly xyz m_p;

        public Anchor(int iD, xyz p)
        {
            m_iD = iD;
            m_p = p;
        }

        public int ID { get { return m_iD; } }

        public xyz P { get { return m_p; } }

        public double Force { get; set; }
    }
}
