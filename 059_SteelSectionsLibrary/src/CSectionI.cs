/*
 * Stores six dimensions of a shape tagged EShape.I, passed to the constructor in the order d, bf,
 * tw, tf, k, k1. The fields are written only in the constructor and are exposed unchanged through
 * read-only properties.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionI:CSection, ISectionI
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;


        public CSectionI(string Name, double d, double bf, double tw, double tf, double k, double k1) : base(Name, EShape.I)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
        public double k { get { return mk; } }
        public double k1 { get { return mk1; } }
    }
}
