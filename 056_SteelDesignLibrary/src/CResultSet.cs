/*
 * Owns one result list per result, each created with ForceCount slots by the subclass factory.
 */
using System;

namespace SteelDesignLibrary
{
   public abstract class CResultSet<T, IR> where T : IResultList<IR>
   {
      private readonly T[] mResults;

      protected abstract T CreateResultList(int ForceCount);

      public CResultSet(int ForceCount, int ResultQuantity)
      {
         mResults = new T[ResultQuantity];

         for (int i = 0; i < ResultQuantity; i++)
         {
            // This is an abstract call made during construction. The override runs before the
            // subclass constructor body, so it cannot use the subclass's fields.
            mResults[i] = CreateResultList(ForceCount);
         }
      }

      public T this[int Index]
      {
         get { return mResults[Index]; }
      }
   }
}
