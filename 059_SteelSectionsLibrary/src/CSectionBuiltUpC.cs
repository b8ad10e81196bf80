/*
 * Holds d, bf, tw and tf of a built-up shape tagged EShape.BuiltUpC. Scaling goes through
 * InternalCloneScaled, which calls the protected copy constructor to make a new instance with
 * every dimension multiplied by the factor.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionBuiltUpC : CSectionBuiltUp, ISectionBuiltUpC
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;

        /// <summary>
        /// Takes tw before tf. The box section constructor takes them the other way round, so check
        /// the order at call sites.
        /// </summary>
        public CSectionBuiltUpC(string Name, double d, double bf, double tw, double tf)
            : base(Name, EShape.BuiltUpC)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
        }

        protected CSectionBuiltUpC(CSectionBuiltUpC sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionBuiltUpC(this, scaleFactor);
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
    }
}
