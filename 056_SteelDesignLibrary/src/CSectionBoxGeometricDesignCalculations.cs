/*
 * Geometric quantities for a box section, taken from H, B, tf and tw.
 */
using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionBoxGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionBox mSection;

      public CSectionBoxGeometricDesignCalculations(ISectionBox Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         // Subtracts three flange thicknesses from H. Example: H 300 and tf 10 give 270.
         return mSection.H - 3 * mSection.tf;
      }

      public override double GetClearDistanceBetweenWebs()
      {
         // Applies the same rule across the width: B 200 and tw 8 give 176.
         return mSection.B - 3 * mSection.tw;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         // Each flange centroid sits half a thickness in from the outer face, so H 300 and tf 10
         // give 290.
         return mSection.H - mSection.tf;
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
