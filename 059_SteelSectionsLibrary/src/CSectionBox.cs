/*
 * Stores H, B, tf and tw for a section registered with the base class as EShape.Box, and can
 * return a uniformly scaled copy of itself. InternalCloneScaled passes this instance to the
 * protected copy constructor, which multiplies every dimension by one factor. The section reports
 * no SectionApi1 support.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionBox:CSection, ISectionBox
    {
        private double mH;
        private double mB;
        private double mtf;
        private double mtw;


        public CSectionBox(string Name, double H, double B, double tf, double tw)
            :  base(Name, EShape.Box)
        {
            mH = H;
            mB = B;
            mtf = tf;
            mtw = tw;
        }

        /// <summary>
        /// Multiplies each dimension by scaleFactor and only reads the source. For example, H 300
        /// with factor 2 gives 600.
        /// </summary>
        protected CSectionBox(CSectionBox sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            mH = scaleFactor * sectionToClone.mH;
            mB = scaleFactor * sectionToClone.mB;
            mtf = scaleFactor * sectionToClone.mtf;
            mtw = scaleFactor * sectionToClone.mtw;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionBox(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Reading this throws NotSupportedException, so callers should check SupportsSectionApi1
        /// first.
        /// </summary>
        protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
        {
            get { throw new System.NotSupportedException(); }
        }

        public double H { get { return mH; } }
        public double B { get { return mB; } }
        public double tf { get { return mtf; } }
        public double tw { get { return mtw; } }
    }
}
