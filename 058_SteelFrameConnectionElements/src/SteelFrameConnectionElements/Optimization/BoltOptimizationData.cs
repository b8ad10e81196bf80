namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Fixed limits of a custom bolt optimization: the rows it starts from and the most rows it
    /// may add up to.
    /// </summary>
    public struct BoltOptimizationData
    {
        private readonly int m_minimumRows;
        private readonly int m_maximumRows;

        public BoltOptimizationData(int MinimumRows, int MaximumRows)
        {
            m_minimumRows = MinimumRows;
            m_maximumRows = MaximumRows;
        }

        public int MinimumRows { get { return m_minimumRows; } }

        public int MaximumRows { get { return m_maximumRows; } }
    }
}
