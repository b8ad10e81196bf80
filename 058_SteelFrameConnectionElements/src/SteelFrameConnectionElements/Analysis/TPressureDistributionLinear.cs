namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Triangular (elastic) stress: the stress falls linearly from the peak at the compressed edge
    /// to zero at the end of the bearing zone. Example: stress 2 over 3 gives a reaction of 3 at 1
    /// from the edge; when the zone runs past the plate the far edge keeps part of the stress.
    /// </summary>
    public class TPressureDistributionLinear : TPressureDistribution
    {
        public TPressureDistributionLinear(double Length) : base(Length)
        {
        }

        private double StressAtDistance(double Distance)
        {
            if (BearingLength <= 0)
                return 0.0;
            return Stress * System.Math.Max(0.0, 1.0 - Distance / BearingLength);
        }

        public override double CalculateStress(double Position)
        {
            return StressAtDistance(System.Math.Max(0.0, Length / 2.0 - Position));
        }

        protected override double GetReaction()
        {
            double l = GetBearingOnPlate();
            return (Stress + StressAtDistance(l)) / 2.0 * l;
        }

        /// <summary>
        /// Centroid of the trapezoid between the edge stress s1 and the stress s2 where the zone
        /// ends on the plate: l·(s1 + 2·s2) / (3·(s1 + s2)), l/3 for a full triangle.
        /// </summary>
        protected override double GetReactionGC()
        {
            double l = GetBearingOnPlate();
            double s2 = StressAtDistance(l);
            if (System.Math.Abs(Stress + s2) < MathExtensions.MathEx.ZERO)
                return l / 3.0;
            return l * (Stress + 2.0 * s2) / (3.0 * (Stress + s2));
        }
    }
}
