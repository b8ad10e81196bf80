/*
 * Geometry for the CircularHollow shape, computed from the section's D and t, with t serving as
 * both the average flange thickness and the maximum thickness.
 */
namespace SteelDesignLibrary
{

    internal class CSectionCHGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {

        private readonly SteelSectionsLibrary.ISectionCH mSection;

        public CSectionCHGeometricDesignCalculations(SteelSectionsLibrary.ISectionCH Section)
            : base(Section)
        {
            mSection = Section;
        }

        /// <summary>
        /// Example: D = 100 and t = 5 give a clear distance of 90 and a distance between flange
        /// centroids of 95.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return mSection.D - 2 * mSection.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return mSection.D - mSection.t;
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
