/*
 * Overrides none of the base queries, so every geometric quantity for this section type comes back
 * as 0.
 */
using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionIWeldedWithCoverPlatesGeometricCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionIWeldedWithCoverPlates mSection;

      public CSectionIWeldedWithCoverPlatesGeometricCalculations(ISectionIWeldedWithCoverPlates Section)
         : base(Section)
      {
         mSection = Section;
      }
   }
}
