/*
 * Geometry for the Z shape from the section's d, tf and tw, taking a flange thickness off each
 * side of d.
 */
namespace SteelDesignLibrary
{

    internal class CSectionZGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {

        private readonly SteelSectionsLibrary.ISectionZ mSection;

        public CSectionZGeometricDesignCalculations(SteelSectionsLibrary.ISectionZ Section)
            : base(Section)
        {

            mSection = Section;
        }

        /// <summary>
        /// Example: d = 200 and tf = 10 give 180 clear and 190 between flange centroids; the
        /// maximum thickness is the larger of tf and tw.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.d - 2 * mSection.tf;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.tf;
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
