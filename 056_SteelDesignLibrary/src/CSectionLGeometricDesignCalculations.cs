/*
 * Geometry for the Angle shape from the section's d and t, with t used for both the average flange
 * thickness and the maximum thickness.
 */
namespace SteelDesignLibrary
{

    internal class CSectionLGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {

        private readonly SteelSectionsLibrary.ISectionL mSection;

        public CSectionLGeometricDesignCalculations(SteelSectionsLibrary.ISectionL Section)
            : base(Section)
        {

            mSection = Section;
        }

        /// <summary>
        /// Only one t is subtracted here; for example d = 100 and t = 10 give 90 clear and 95
        /// between flange centroids.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.d - mSection.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.d - mSection.t / 2;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.t;
        }

        public override double GetMaxSectionThickness()
        {
            return mSection.t;
        }

    }

}
