/*
 * Tracks the governing force while capacities are fed in one at a time. It keeps the current
 * force's demand, capacity and ratio as the reference for each comparison.
 */
using MathExtensions;
using System;

namespace SteelDesignLibrary
{
   internal class CCriticalCapacityComparator
   {
      private int mCriticalForce;
      private double mCriticalCapacity;
      private double mCriticalDemand;
      private double mCriticalRatio;

      private bool AreEqualValues(double Demand, double Capacity)
      {
         // Demand is compared by absolute value, so -100 and 100 count as equal.
         return
              Math.Abs(Demand).IsEqual(Math.Abs(mCriticalDemand), 1e-3) &&
            Capacity.IsEqual(mCriticalCapacity, 1e-3);
      }

      public CCriticalCapacityComparator(int Force, double Demand, double Capacity, double Ratio)
      {
         mCriticalForce = Force;
         mCriticalCapacity = Capacity;
         mCriticalDemand = Demand;
         mCriticalRatio = Ratio;
      }

      public void CompareCapacities(int force, double Capacity, double Demand, double Ratio)
      {
         // A candidate whose demand and capacity both match the current one is ignored, even if
         // its ratio is higher.
         if (AreEqualValues(Demand, Capacity))
         {
            return;
         }

         // Only a strictly greater ratio replaces the current force, so among equal ratios the
         // earliest index wins.
         if (!Ratio.IsGreaterThan(mCriticalRatio))
         {
            return;
         }

         mCriticalForce = force;
         mCriticalDemand = Demand;
         mCriticalCapacity = Capacity;
         mCriticalRatio = Ratio;
      }

      public int CriticalForce
      {
         get
         {
            return mCriticalForce;
         }
      }
   }
}
