/*
 * Geometry for the Tee shape from the section's d, tf and tw; the maximum thickness is the larger
 * of tf and tw.
 */
namespace SteelDesignLibrary
{

    internal class CSectionTGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {

        private readonly SteelSectionsLibrary.ISectionT mSection;

        public CSectionTGeometricDesignCalculations(SteelSectionsLibrary.ISectionT Section)
            : base(Section)
        {

            mSection = Section;
        }

        /// <summary>
        /// The full d is returned, with no flange thickness taken off.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.d;
        }

        /// <summary>
        /// Example: d = 200 and tf = 20 give 190.
        /// </summary>
        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return System.Math.Max(mSection.tf, mSection.tw);
        }

    }

}
