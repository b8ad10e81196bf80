using System;
using System.Linq;

using SteelSectionsLibrary;

namespace SteelDesignLibrary
{
   internal class CSectionBuiltUpIGeometricDesignCalculations : CSectionGeometricDesignCalculations
   {
      private readonly ISectionBuiltUpI mSection;

      public CSectionBuiltUpIGeometricDesignCalculations(ISectionBuiltUpI Section)
         : base(Section)
      {
         mSection = Section;
      }

      public override double GetClearDistanceBetweenFlanges()
      {
         return mSection.d - mSection.tfTop - mSection.tfBot;
      }

      public override double GetDistanceBetweenFlangeCentroids()
      {
         // Example: d 500, tfTop 10 and tfBot 20 give 485.
         return mSection.d - (mSection.tfTop + mSection.tfBot) / 2;
      }

      public override double GetAverageFlangeThickness()
      {
         // Width-weighted thickness: bfTop 200 with tfTop 10 and bfBot 300 with tfBot 20 give 8000
         // / 500 = 16.
         return
            (mSection.bfTop * mSection.tfTop + mSection.bfBot * mSection.tfBot) /
            (mSection.bfTop + mSection.bfBot);
      }

      public override double GetMaxSectionThickness()
      {
         return Math.Max(mSection.tfTop, Math.Max(mSection.tfBot, mSection.tw));
      }
   }
}
