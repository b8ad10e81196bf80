namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Concrete bearing pressure under a base plate loaded about one axis. The bearing zone starts
    /// at the compressed edge of the plate (at +Length/2) and runs BearingLength into the plate; a
    /// negative bearing length means the plate does not bear. Stress is the peak stress at the
    /// compressed edge. Reaction is the bearing force per unit plate width, ReactionGC the distance
    /// of its centroid from the compressed edge; a bearing length past the far edge is cut there.
    /// </summary>
    public abstract class TPressureDistribution
    {
        private readonly double m_length;

        protected TPressureDistribution(double Length)
        {
            m_length = Length;
        }

        /// <summary>
        /// Length of the bearing zone that lies on the plate.
        /// </summary>
        protected double GetBearingOnPlate()
        {
            return System.Math.Min(System.Math.Max(BearingLength, 0.0), m_length);
        }

        /// <summary>
        /// Stress at Position (measured from the plate centre towards the compressed edge). Beyond
        /// the bearing zone a position reads the stress at the zone's end.
        /// </summary>
        public abstract double CalculateStress(double Position);

        protected abstract double GetReaction();

        protected abstract double GetReactionGC();

        public double Length { get { return m_length; } }

        public double Stress { get; set; }

        public double BearingLength { get; set; }

        public double Reaction { get { return BearingLength > 0 ? GetReaction() : 0.0; } }

        public double ReactionGC { get { return BearingLength > 0 ? GetReactionGC() : 0.0; } }
    }
}
