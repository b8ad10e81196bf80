/*
 * Stores the depth and width of a solid rectangular bar. The scaled clone multiplies both by the
 * factor. It reports that SectionApi1 is unsupported, so reading Api1SectionType throws
 * NotSupportedException.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionRectangularBar : CSection, ISectionRectangularBar
    {
        private double md;
        private double mb;

        /// <summary>
        /// The second argument, named t, is stored as the width and exposed as b.
        /// </summary>
        public CSectionRectangularBar(string Name, double d, double t) : base(Name, EShape.RectangularBar)
        {
            md = d;
            mb = t;
        }

        protected CSectionRectangularBar(CSectionRectangularBar sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mb = scaleFactor * sectionToClone.mb;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionRectangularBar(this, scaleFactor);
        }

        /// <summary>
        /// Callers should check this flag before using Api1SectionType, because that property
        /// throws.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
        {
            get { throw new System.NotSupportedException(); }
        }

        public double d
        {
            get { return md; }
        }

        public double b
        {
			get{ return mb; }
        }
    }
}
