/*
 * Holds the design results of several capacity groups over a cloned set of forces and picks the
 * governing capacity list, either overall or for one force. Both selections run through
 * CalculateCriticalCapacity. It scans the groups with two delegates: one fetches each group's
 * candidate list and the other ranks that list by ratio.
 */
using System;
using System.Collections.Generic;

namespace SteelDesignLibrary
{
    public abstract class CMemberDesignResults<F,FS> : IMemberDesignResults<F,FS>, ICriticalCapacityPerForce
       where F : IForceBase
       where FS : IForces<F, FS>
    {
       /// <summary>
       /// One slot per capacity group. Each slot stays null until a subclass fills it through the
       /// Capacities property.
       /// </summary>
       private readonly ICapacities[] mCapacities;
       private readonly FS mForces;

       protected ICapacities[] Capacities
       {
          get { return mCapacities; }
       }

       private delegate double DGetCapacityListRatio(ICapacityList List);

       private delegate ICapacityList DGetCriticalCapacityList(int Index);

       private ICapacityList CalculateCriticalCapacity(DGetCriticalCapacityList GetCapacityList, DGetCapacityListRatio GetCapacityListRatio)
       {
          // Slot 0 seeds the search outside the loop, so CapacityCount must be at least one. Null
          // lists are skipped, and ties keep the earlier group because the test is strictly less.
          ICapacityList Critical = GetCapacityList(0);

          for (int i = 1; i < mCapacities.Length; i++)
          {
             ICapacityList List = GetCapacityList(i);

             if (List != null)
             {
                if (Critical == null || GetCapacityListRatio(Critical) < GetCapacityListRatio(List))
                {
                   Critical = List;
                }
             }
          }

          return Critical;

       }

       ICapacityList ICriticalCapacityPerForce.this[int ForceIndex]
       {
          get
          {
             return CalculateCriticalCapacity(
                delegate(int Index)
                {
                   return (mCapacities[Index] == null) ? null : mCapacities[Index].CriticalPerForce[ForceIndex];
                },
                delegate(ICapacityList List)
                {
                   // Ranks a group by its ratio at the requested force.
                   return List[ForceIndex].Ratio;
                }
             );
          }
       }

       private readonly List<int> mWarnings = new List<int>();

       public CMemberDesignResults(FS Forces, int CapacityCount)
       {
          mCapacities = new ICapacities[CapacityCount];
          mForces = Forces.Clone();
       }

       public IList<int> Warnings
       {
          get { return mWarnings; }
       }

       public ICapacityList Critical
       {
          get
          {
             return CalculateCriticalCapacity(
                delegate(int Index)
                {
                   return (mCapacities[Index] == null) ? null : mCapacities[Index].Critical;
                },
                delegate(ICapacityList List)
                {
                   // Ranks a group by the ratio at that list's own governing force.
                   return List[List.CriticalForce].Ratio;
                }
             );
          }
       }

       public ICriticalCapacityPerForce CriticalPerForce
       {
          // Returns this, so callers reach the explicitly implemented per-force indexer.
          get { return this; }
       }

       public FS Forces
       {
          get { return mForces; }
       }
    }
}
