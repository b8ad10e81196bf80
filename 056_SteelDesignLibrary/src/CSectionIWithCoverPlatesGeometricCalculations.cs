using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionIWithCoverPlatesGeometricCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionIWithCoverPlates mSection;

      private double GetFlangeCentriod(double PlateThickness, double PlateWidth)
      {
         double Af = mSection.tf * mSection.bf;
         double Ap = PlateThickness * PlateWidth;

         // Centroid of the flange and plate, measured from the flange face away from the plate.
         // Example: tf 10, bf 200 and a plate 12 by 250 give (5*2000 + 16*3000) / 5000 = 11.6.
         return (mSection.tf / 2 * Af + (mSection.tf + PlateThickness / 2) * Ap) / (Af + Ap);
      }

      public CSectionIWithCoverPlatesGeometricCalculations(ISectionIWithCoverPlates Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         return mSection.d - 2 * mSection.tf;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         double Yt = GetFlangeCentriod(mSection.t1, mSection.b1);
         double Yb = GetFlangeCentriod(mSection.t2, mSection.b2);

         // Clear web height plus both offsets: d 400, tf 10 and the same plate on both sides give
         // 380 + 23.2 = 403.2.
         return mSection.d - 2 * mSection.tf + Yt + Yb;
      }

      public override double GetAverageFlangeThickness()
      {
         return mSection.tf;
      }

      public override double GetMaxSectionThickness()
      {
         return Math.Max(Math.Max(mSection.t1, mSection.t2), Math.Max(mSection.tf, mSection.tw));
      }
   }
}
