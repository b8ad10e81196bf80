/*
 * Capacity whose Demand slot holds a limit and whose ratio is the value divided by that limit.
 */
using System;

using SteelDesignLibrary.References;

namespace SteelDesignLibrary
{
   internal class CInteractionCapacity : CCapacity
   {
      public CInteractionCapacity(double Value, IReferences References, double Limit)
         : base(Value, References, Limit)
      {
      }

      public override double Ratio
      {
        // Example: Value 0.6 and Limit -1 give 0.6.
        get { return Value / Math.Abs(Demand); }
      }
   }
}
