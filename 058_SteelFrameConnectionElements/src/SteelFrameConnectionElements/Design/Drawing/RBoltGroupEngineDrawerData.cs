/*
 * Immutable bundle of bolt-group results for drawing: the longest distance, the resultant force,
 * and the elastic and instantaneous centres. TBoltGroupEngineDrawer's constructor copies the four
 * values into its own fields.
 */
namespace SteelFrameConnectionElements.Design.Drawing
{
    using Calculators;
    using MathExtensions.XYZ;

    public struct RBoltGroupEngineDrawerData
    {
        /// <summary>
        /// TBoltGroupEngineDrawer uses this as the drawn length of the resultant line and as the
        /// scale for each bolt line.
        /// </summary>
        private readonly double FMaxDistance;
        private readonly RForce FResultant;
        private readonly xyz FElasticCenter;
        private readonly xyz FInstantaneousCenter;

        public RBoltGroupEngineDrawerData(double MaxDistance, RForce Resultant, xyz ElasticCenter, xyz InstantaneousCenter)
        {
            FMaxDistance = MaxDistance;
            FResultant = Resultant;
            FElasticCenter = ElasticCenter;
            FInstantaneousCenter = InstantaneousCenter;
        }

        public double MaxDistance
        {
            get { return FMaxDistance; }
        }

        public RForce Resultant
        {
            get { return FResultant; }
        }

        public xyz ElasticCenter
        {
            get { return FElasticCenter; }
        }

        public xyz InstantaneousCenter
        {
            get { return FInstantaneousCenter; }
        }
    }
}
