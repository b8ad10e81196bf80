/*
 * Holds a computed capacity value together with the demand it is checked against, and derives
 * their utilisation ratio.
 */
using System;

using SteelDesignLibrary.References;

namespace SteelDesignLibrary
{
   internal class CCapacity : CIntermediateResult, ICapacity
   {
      private double mDemand;

      public CCapacity(double Value, IReferences References, double Demand)
         : base(Value, References)
      {
         mDemand = Demand;
      }

      public double Demand
      {
         get
         { 
            return mDemand; 
         }
      }

      public virtual double Ratio
      {
        // Example: Demand -50 and Value 200 give 0.25, because the sign of the demand is ignored.
        get { return Math.Abs(mDemand) / Value; }
      }
   }
}
