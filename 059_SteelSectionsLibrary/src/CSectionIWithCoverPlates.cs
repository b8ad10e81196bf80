/*
 * Holds eight dimensions for a built-up section tagged EShape.IWithCoverPlates: d, bf, tw and tf,
 * followed by the two pairs b1, t1 and b2, t2. Fields are readonly and set only by constructors.
 * InternalCloneScaled returns a new instance through the protected copy constructor instead of
 * altering this one.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionIWithCoverPlates:CSectionBuiltUp, ISectionIWithCoverPlates
    {
        private readonly double md;
        private readonly double mbf;
        private readonly double mtw;
        private readonly double mtf; 
        private readonly double mb1;
        private readonly double mt1;
        private readonly double mb2;
        private readonly double mt2;

        /// <summary>
        /// The pairs come after the four leading values, as b1, t1 then b2, t2. Because every
        /// parameter is double, swapping a pair stores the wrong values without any error.
        /// </summary>
        public CSectionIWithCoverPlates(string Name,
            double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
            : base(Name, EShape.IWithCoverPlates)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mb1 = b1;
            mt1 = t1;
            mb2 = b2;
            mt2 = t2;
        }

        /// <summary>
        /// All eight values take the same factor. For example, b1 200 and t1 12 at factor 0.5 give
        /// 100 and 6.
        /// </summary>
        protected CSectionIWithCoverPlates(CSectionIWithCoverPlates sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
            mb1 = scaleFactor * sectionToClone.mb1;
            mt1 = scaleFactor * sectionToClone.mt1;
            mb2 = scaleFactor * sectionToClone.mb2;
            mt2 = scaleFactor * sectionToClone.mt2;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionIWithCoverPlates(this, scaleFactor);
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
        public double b1 { get { return mb1; } }
        public double t1 { get { return mt1; } }
        public double b2 { get { return mb2; } }
        public double t2 { get { return mt2; } }
    }
}
