/*
 * Holds seven dimensions of a built-up section tagged EShape.I2C: the six values d, bf, tw, tf, k
 * and k1, plus an extra value s. All fields are readonly, so a changed section means a new
 * instance. InternalCloneScaled creates one through the protected copy constructor.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionI2C : CSectionBuiltUp, ISectionI2C
    {
        private readonly double md;
        private readonly double mbf;
        private readonly double mtw;
        private readonly double mtf;
        private readonly double mk;
        private readonly double mk1;
        private readonly double ms;
       


        public CSectionI2C(string Name, double d, double bf, double tw, double tf, double k, double k1, double s)
            : base(Name, EShape.I2C)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
            ms = s;
        }

        /// <summary>
        /// Every dimension, including s, is multiplied by scaleFactor. For example, d 400 and s 50
        /// at factor 2 give a copy with d 800 and s 100. The base constructor also receives the
        /// same factor.
        /// </summary>
        protected CSectionI2C(CSectionI2C sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
            mk = scaleFactor * sectionToClone.mk;
            mk1 = scaleFactor * sectionToClone.mk1;
            ms = scaleFactor * sectionToClone.ms;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionI2C(this, scaleFactor);
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
        public double k { get { return mk; } }
        public double k1 { get { return mk1; } }
        public double s { get { return ms; } }
    }
}
