/*
 * Geometry for a C section from d, k, tf and tw. The clear distance between webs stays at the base
 * value 0.
 */
using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
    internal class CSectionCGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionC mSection;

        public CSectionCGeometricDesignCalculations(ISectionC Section)
           : base(Section)
        {
            mSection = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            // Removes k at both ends, so d 250 and k 20 give 210.
            return mSection.d - 2 * mSection.k;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            // Removes half a flange thickness at each end: d 250 and tf 10 give 240.
            return mSection.d - mSection.tf;
        }

        public override double GetAverageFlangeThickness()
        {
            return mSection.tf;
        }

        public override double GetMaxSectionThickness()
        {
            return Math.Max(mSection.tf, mSection.tw);
        }
    }
}
