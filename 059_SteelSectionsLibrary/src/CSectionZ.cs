/*
 * Holds d, bf, tw and tf of a section tagged EShape.Z in readonly fields, and produces scaled
 * copies through InternalCloneScaled and the protected copy constructor. It reports no SectionApi1
 * support.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionZ:CSection, ISectionZ
    {
        private readonly double md;
        private readonly double mbf;
        private readonly double mtw;
        private readonly double mtf;


        public CSectionZ(string Name, double d, double bf, double tw, double tf)
            : base(Name, EShape.Z)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
        }

        /// <summary>
        /// Each value is multiplied by scaleFactor. For example, tf 10 at factor 3 becomes 30.
        /// </summary>
        protected CSectionZ(CSectionZ sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionZ(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Reading this throws NotSupportedException, so callers should first test
        /// SupportsSectionApi1, which is false here.
        /// </summary>
        protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
        {
            get { throw new System.NotSupportedException(); }
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
    }
}
