/*
 * Geometry for a double-angle section that uses the single thickness t for every thickness query.
 */
using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionDoubleAngleGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionDoubleAngle mSection;

      public CSectionDoubleAngleGeometricDesignCalculations(ISectionDoubleAngle Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         // Removes only one leg thickness: d 100 and t 10 give 90.
         return mSection.d - mSection.t;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         // Removes half of t, so the same values give 95.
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
