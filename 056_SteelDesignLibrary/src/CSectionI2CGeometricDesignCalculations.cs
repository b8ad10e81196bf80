/*
 * Geometry for an I2C section from d, tf and tw. The clear distance between webs stays at the base
 * value 0.
 */
using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionI2CGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionI2C mSection;

      public CSectionI2CGeometricDesignCalculations(ISectionI2C Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         // Removes both flange thicknesses: d 300 and tf 12 give 276.
         return mSection.d - 2 * mSection.tf;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         // Each centroid sits tf / 2 in from its face, so 300 - 12 = 288.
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
