/*
 * Holds a star angle's dimensions, leg arrangement and connector spacing, which are read through
 * ISectionStarAngle. It has the same fields and constructor order as the quad angle. Scaled copies
 * come from the protected copy constructor via InternalCloneScaled.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Angles set as a star at the gaps SpacingR and SpacingT. The connector spacing is the
    /// built-up length A between connectors.
    /// </summary>
    internal class CSectionStarAngle : CSectionBuiltUp, ISectionStarAngle
    {
        private double md;
        private double mb;
        private double mt;
        private double mk;
        private double msr;
        private double mst;
        private ELegsBackToBack mLegsBackToBack;

        /// <summary>
        /// Parameters run d, b, t, sr, st, k, connectorSp; connectorSp is stored in the inherited
        /// A, not in a field of this class.
        /// </summary>
        public CSectionStarAngle(string Name, double d, double b, double t, double sr, double st, double k, double connectorSp,
            ELegsBackToBack LegsBackToBack)
            : base(Name, EShape.StarAngle)
        {
            md = d;
            mb = b;
            mt = t;
            msr = sr;
            mst = st;
            mk = k;
            A = connectorSp;
            mLegsBackToBack = LegsBackToBack;
        }

        /// <summary>
        /// Multiplies the six lengths by scaleFactor, so an sr of 8 at factor 2 gives a SpacingR of
        /// 16. LegsBackToBack is copied, and this constructor leaves A alone.
        /// </summary>
        protected CSectionStarAngle(CSectionStarAngle sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mb = scaleFactor * sectionToClone.mb;
            mt = scaleFactor * sectionToClone.mt;
            mk = scaleFactor * sectionToClone.mk;
            msr = scaleFactor * sectionToClone.msr;
            mst = scaleFactor * sectionToClone.mst;
            mLegsBackToBack = sectionToClone.mLegsBackToBack;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionStarAngle(this, scaleFactor);
        }

        public double Depth => md;

        public double Breadth => mb;

        public double Thickness => mt;

        public double k => mk;

        public double SpacingR => msr;

        public double SpacingT => mst;

        public ELegsBackToBack LegsBackToBack => mLegsBackToBack;
    }
}
