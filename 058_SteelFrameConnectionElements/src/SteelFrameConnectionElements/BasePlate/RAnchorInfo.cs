namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// An anchor assigned to a weld group: its index and its distance to the nearest weld.
    /// </summary>
    public struct RAnchorInfo
    {
        private readonly int m_iD;
        private readonly double m_distToWeld;

        public RAnchorInfo(int ID, double DistToWeld)
        {
            m_iD = ID;
            m_distToWeld = DistToWeld;
        }

        public int ID { get { return m_iD; } }

        public double DistToWeld { get { return m_distToWeld; } }
    }
}
