/*
 * Collects capacities and returns the one with the largest ratio. It uses a SortedList keyed by a
 * snapshot of each capacity's ratio and value.
 */
using MathExtensions;
using System;
using System.Collections.Generic;

namespace SteelDesignLibrary
{
   public class CCriticalCapacity
   {
      private struct SCapacity
      {
         private readonly double mRatio;
         private readonly double mCapacity;

         public SCapacity(double Ratio, double Capacity)
         {
            mRatio = Ratio;
            mCapacity = Capacity;
         }

         public double Ratio
         {
            get { return mRatio; }
         }

         public double Capacity
         {
            get { return mCapacity; }
         }
      }

      private class CCapacityComparer : IComparer<SCapacity>
      {
         /// <summary>
         /// Never returns 0, so SortedList.Add does not reject entries with equal ratios as
         /// duplicate keys.
         /// </summary>
         public int Compare(SCapacity CapacityX, SCapacity CapacityY)
         {
            // When both ratios are within MathEx.ZERO of zero and X has the larger capacity, X
            // sorts first, which pushes smaller capacities toward the end.
            if (Math.Abs(CapacityX.Ratio) < MathEx.ZERO && Math.Abs(CapacityY.Ratio) < MathEx.ZERO && CapacityY.Capacity < CapacityX.Capacity)
            {
               return -1;
            }

            return (CapacityY.Ratio > CapacityX.Ratio) ? -1 : +1;
         }
      }

      private readonly SortedList<SCapacity, ICapacity> mList = new SortedList<SCapacity, ICapacity>(new CCapacityComparer());

      public CCriticalCapacity()
      {
      }

      public void Add(ICapacity Capacity)
      {
         if (Capacity != null)
         {
            // The key values are read once, at insertion. Null capacities are ignored.
            mList.Add(new SCapacity(Capacity.Ratio, Capacity.Value), Capacity);
         }
      }

      public ICapacity CriticalCapacity
      {
         get
         {
            if (mList.Count > 0)
            {
               // The last sorted entry holds the highest ratio. An empty list gives null.
               return mList.Values[mList.Count - 1];
            }
            else
            {
               return null;
            }
         }
      }
   }
}
