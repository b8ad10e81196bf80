/*
 * Stores a CCapacityList of per-force results for each of several capacity checks and reports
 * which check governs. Both public lookups go through GetCriticalCapacity, which scans every check
 * with a ratio delegate and keeps the one with the highest ratio. Critical ranks each check by the
 * ratio at its own CriticalForce. The per-force indexer ranks the checks by the ratio at one given
 * force.
 */
using System;

namespace SteelDesignLibrary
{
    public class CCapacities : CResultSet<ICapacityList, ICapacity>, ICapacities, ICriticalCapacityPerForce
    {
        /// <summary>
        /// Copy of ResultCount. It is set only after the base constructor has built the lists, so
        /// CreateResultList must not read it.
        /// </summary>
        private readonly int mResultCount;

       private delegate double? DGetRatio(int CapacityIndex, int ForceIndex);

        private double? GetCriticalCapacityRatio(int CapacityIndex, int ForceIndex)
        {
           // ForceIndex is ignored here. A CriticalForce of -1 means the list has no usable entry,
           // so this check is skipped.
           int Index = this[CapacityIndex].CriticalForce;

           if (Index == -1)
           {
              return null;
           }
           else
           {
            return this[CapacityIndex][Index].Ratio;
           }
        }

        private double? GetCriticalCapacityRatioPerForce(int CapacityIndex, int ForceIndex)
        {
           ICapacity Capacity = this[CapacityIndex][ForceIndex];

           if (Capacity == null)
           {
              return null;
           }
           else
           {
              return Capacity.Ratio;
           }
        }

        private ICapacityList GetCriticalCapacity(int ForceIndex, DGetRatio GetRatio)
        {
           int iCritical = -1;
           double dCriticalRatio = 0;

           for (int i = 0; i < mResultCount; i++)
           {
              // Example: ratios null, 0.8, 0.8, 1.2 give index 3. Because the test is strictly
              // greater, the first of two equal ratios stays.
              double? Ratio = GetRatio(i, ForceIndex);

              if (Ratio.HasValue)
              {
                if (iCritical == -1 || Ratio.Value > dCriticalRatio)
                {
                    iCritical = i;
                    dCriticalRatio = Ratio.Value;
                }
              }
           }

           // The result is null when no check yields a ratio, which includes a ResultCount of
           // zero.
           if (iCritical != -1)
           {
              return this[iCritical];
           }
           else
           {
              return null;
           }
        }

        ICapacityList ICapacities.Critical
        {
           get { return GetCriticalCapacity(-1, GetCriticalCapacityRatio); }
        }

        ICapacityList ICriticalCapacityPerForce.this[int ForceIndex]
        {
           get { return GetCriticalCapacity(ForceIndex, GetCriticalCapacityRatioPerForce); }
        }

        protected override ICapacityList CreateResultList(int ForceCount)
        {
            return new CCapacityList(ForceCount);
        }

        public CCapacities(int ForceCount, int ResultCount)
            : base(ForceCount, ResultCount)
        {
            mResultCount = ResultCount;
        }

        public ICriticalCapacityPerForce CriticalPerForce
        {
           get { return this; }
        }
    }
}
