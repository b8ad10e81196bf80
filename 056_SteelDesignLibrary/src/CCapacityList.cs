/*
 * Per-force list of capacities that reports which force index governs, handing the comparisons to
 * CCriticalCapacityComparator.
 */
namespace SteelDesignLibrary
{
   internal class CCapacityList : CResultList<ICapacity>, ICapacityList
   {
      private readonly int mForceCount;

      public CCapacityList(int ForceCount)
         : base(ForceCount)
      {
         mForceCount = ForceCount;
      }

      public int CriticalForce
      {
         get
         {
            // -1 signals that no force governs. It is returned for an empty list and, further
            // down, when every slot is null.
            if (mForceCount == 0)
            {
               return -1;
            }

            CCriticalCapacityComparator ComparatorVariables = null;

            // Recomputed on every read. Null slots are skipped, and the first non-null slot seeds
            // the comparator.
            for (int i = 0; i < mForceCount; i++)
            {
               if (this[i] != null)
               {
                  if (ComparatorVariables == null)
                  {
                     ComparatorVariables = new CCriticalCapacityComparator(i, this[i].Demand, this[i].Value, this[i].Ratio);
                  }
                  else
                  {
                     // The argument order differs from the constructor: capacity comes before
                     // demand here.
                     ComparatorVariables.CompareCapacities(i, this[i].Value, this[i].Demand, this[i].Ratio);

                  }
               }
            }

            if (ComparatorVariables == null)
            {
               return -1;
            }
            else
            {
               return ComparatorVariables.CriticalForce;
            }
         }
      }
   }
}
