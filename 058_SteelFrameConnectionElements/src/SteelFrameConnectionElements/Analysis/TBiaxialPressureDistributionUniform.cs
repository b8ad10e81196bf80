namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Rectangular stress block: the peak stress over the whole compressed zone.
    /// </summary>
    public class TBiaxialPressureDistributionUniform : TBiaxialPressureDistribution
    {
        public override double StressAtNeutralAxis { get { return Stress; } }

        public override double StressGradient { get { return 0.0; } }
    }
}
