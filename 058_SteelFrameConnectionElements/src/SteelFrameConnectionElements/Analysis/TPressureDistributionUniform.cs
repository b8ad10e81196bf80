namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Rectangular stress block: the full stress over the whole bearing zone. Example: stress 2 over
    /// a bearing length of 3 gives a reaction of 6 per unit width at 1.5 from the edge.
    /// </summary>
    public class TPressureDistributionUniform : TPressureDistribution
    {
        public TPressureDistributionUniform(double Length) : base(Length)
        {
        }

        public override double CalculateStress(double Position)
        {
            return BearingLength > 0 ? Stress : 0.0;
        }

        protected override double GetReaction()
        {
            return Stress * GetBearingOnPlate();
        }

        protected override double GetReactionGC()
        {
            return GetBearingOnPlate() / 2.0;
        }
    }
}
