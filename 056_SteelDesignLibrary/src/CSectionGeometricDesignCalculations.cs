/*
 * Base for the per-section geometry helpers. Every query returns 0 unless a subclass overrides it,
 * so a section type without an override reports 0 for that quantity.
 */
using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionGeometricDesignCalculations
   {
      /// <summary>
      /// The section argument is not stored here. Subclasses keep their own typed reference.
      /// </summary>
      public CSectionGeometricDesignCalculations(ISection Section)
      {
      }

      public virtual double GetClearDistanceBetweenFlanges()
      {
         return 0;
      }

      public virtual double GetClearDistanceBetweenWebs()
      {
         return 0;
      }

      public virtual double GetDistanceBetweenFlangeCentroids()
      {
         return 0;
      }

      public virtual double GetAverageFlangeThickness()
      {
         return 0;
      }

      public virtual double GetMaxSectionThickness()
      {
         return 0;
      }

      public virtual int GetNumberOfWebs()
      {
         return 0;
      }

      public virtual int GetNumberOfFlanges()
      {
         return 0;
      }

      public virtual double GetMaxWebThickness()
      {
         return 0;
      }

      public virtual double GetMinFlangeThickness()
      {
         return 0;
      }
   }
}
