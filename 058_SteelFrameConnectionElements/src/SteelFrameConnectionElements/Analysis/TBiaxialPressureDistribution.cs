namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Concrete bearing pressure under a base plate loaded about both axes. The compressed zone
    /// runs BearingLength from the most compressed corner of the plate to the neutral axis; Stress
    /// is the peak stress. Within the zone the stress is StressAtNeutralAxis plus StressGradient
    /// times the depth below the neutral axis.
    /// </summary>
    public abstract class TBiaxialPressureDistribution
    {
        public double Stress { get; set; }

        public double BearingLength { get; set; }

        public abstract double StressAtNeutralAxis { get; }

        public abstract double StressGradient { get; }

        /// <summary>
        /// Stress at a depth below the neutral axis; no stress on its tension side.
        /// </summary>
        public double CalculateStress(double Depth)
        {
            return Depth < 0 ? 0.0 : StressAtNeutralAxis + StressGradient * Depth;
        }
    }
}
