/*
 * Holds D and t of a section tagged EShape.CircularHollow, and can return a copy scaled by one
 * factor through InternalCloneScaled and the protected copy constructor.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionCH : CSection, ISectionCH
    {
        private double mD; 
        private double mt;

        public CSectionCH(string Name, double D, double t)
            : base(Name, EShape.CircularHollow)
        {
            mD = D;
            mt = t;
        }

        /// <summary>
        /// D and t scale together, so D/t is kept. For example, D 100 and t 5 at factor 0.5 give 50
        /// and 2.5.
        /// </summary>
        protected CSectionCH(CSectionCH sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mt = scaleFactor * sectionToClone.mt;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionCH(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Throws NotSupportedException on read, matching the false SupportsSectionApi1 above.
        /// </summary>
        protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
        {
            get { throw new System.NotSupportedException(); }
        }

        public double D { get { return mD; } }
        public double t { get { return mt; } }
    }
}
