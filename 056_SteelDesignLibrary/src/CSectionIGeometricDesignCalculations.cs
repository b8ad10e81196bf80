using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionIGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionI mSection;

      public CSectionIGeometricDesignCalculations(ISectionI Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         // The clear height uses k rather than tf: d 300 and k 25 give 250.
         return mSection.d - 2 * mSection.k;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         // Example: d 300 and tf 12 give 288.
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
