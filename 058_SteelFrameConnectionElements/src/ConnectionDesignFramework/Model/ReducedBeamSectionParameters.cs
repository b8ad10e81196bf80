/*
 * Value type carrying the position, length and depth of a reduced beam section; it has no
 * comparison of its own and takes no part in Beam equality.
 */
namespace ConnectionDesignFramework.Model
{
    internal struct ReducedBeamSectionParameters : IReducedBeamSectionParameters
    {
        private double m_DistanceToTheStart;
        private double m_Length;
        private double m_Depth;

        public double DistanceToTheStart
        {
            get => m_DistanceToTheStart;
            set => m_DistanceToTheStart = value;
        }

        public double Length
        {
            get => m_Length;
            set => m_Length = value;
        }

        public double Depth
        {
            get => m_Depth;
            set => m_Depth = value;
        }
    }
}
