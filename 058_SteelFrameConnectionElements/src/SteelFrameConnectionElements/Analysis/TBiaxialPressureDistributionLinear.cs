namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Triangular (elastic) stress: zero at the neutral axis, the peak at the most compressed
    /// corner, BearingLength away.
    /// </summary>
    public class TBiaxialPressureDistributionLinear : TBiaxialPressureDistribution
    {
        public override double StressAtNeutralAxis { get { return 0.0; } }

        public override double StressGradient { get { return BearingLength > 0 ? Stress / BearingLength : 0.0; } }
    }
}
