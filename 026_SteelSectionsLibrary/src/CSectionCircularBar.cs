/*
 * Describes a solid round bar by one diameter, stored in md and exposed both as d and as the
 * section API's ISolidCircleSection.Diameter. The protected constructor makes scaled copies for
 * InternalCloneScaled. SupportsSectionApi1 is true, and Api1SectionType reports a solid circle.
 */
using System;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    class CSectionCircularBar : CSection, ISectionCircularBar, Bentley.Structural.SectionApi1.ISolidCircleSection
    {
        double md;

        public CSectionCircularBar(string Name, double d)
            : base(Name, EShape.CircularBar)
        {
            md = d;
        }

        /// <summary>
        /// The base scaling constructor runs before this factor check. The diameter is then
        /// multiplied, so d = 50 with scaleFactor 2 becomes 100, and a factor of 0 or less throws
        /// ArgumentException.
        /// </summary>
        protected CSectionCircularBar(CSectionCircularBar sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
                throw new ArgumentException("scaleFactor must be greater than zero");

            md = scaleFactor * sectionToClone.md;
        }
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionCircularBar(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 { get { return true; } }
        protected override SectionType Api1SectionType { get { return SectionType.eSolidCircleSection; } }

        #region Implementation of ISectionCircularBar

        public double d { get { return md; } }

        #endregion

        #region Implementation of ISolidCircleSection

        double ISolidCircleSection.Diameter
        {
            get { return d; }
        }

        #endregion
    }
}
