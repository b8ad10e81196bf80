/*
 * Presents several nomenclatures as one list whose indices run through each of them in array
 * order. Count sums their counts, and each per-item lookup goes through LocalIndex to find a slot
 * and a local index before delegating. ClearUsed reaches every nested nomenclature, while
 * Reference asks only the first.
 */
using System;

namespace ConnectionDesignFramework.Design
{
   public class NomenclatureCombiner : INomenclature
   {
      /// <summary>
      /// Kept as the array passed in; items of later entries follow those of earlier ones in the
      /// combined index.
      /// </summary>
      private readonly INomenclature[] m_nomenclatures;
    
      public NomenclatureCombiner( INomenclature[] nomenclatures )
      {
         m_nomenclatures = nomenclatures;
      }

      public int Count()
      {
         int sum = 0;
         foreach( var nomenclature in m_nomenclatures )
         {
            sum += nomenclature.Count();
         }

         return sum;
      }

      public string DisplayName( int index )
      {
         int ni;
         int ii;
         LocalIndex( index, out ni, out ii );

         return m_nomenclatures[ni].DisplayName( ii );
      }

      public string Description( int index )
      {
         int ni;
         int ii;
         LocalIndex( index, out ni, out ii );

         return m_nomenclatures[ni].Description( ii );
      }

      public bool IsUsed( int index )
      {
         int ni;
         int ii;
         LocalIndex( index, out ni, out ii );

         return m_nomenclatures[ni].IsUsed( ii );
      }

      public void ClearUsed()
      {
         foreach( var nomenclatures in m_nomenclatures )
         {
            nomenclatures.ClearUsed();
         }
      }

      public string Reference( string reference )
      {
         // Only for material and sections
         if( m_nomenclatures.Length > 0 )
         {
            return m_nomenclatures[0].Reference( reference );
         }

         return string.Empty;
      }

      /// <summary>
      /// Walks the array adding counts. With counts 3 and 5, index 4 misses [0,3), then falls in
      /// [3,8), giving slot 1 and item 1. An index outside the total yields -1 for both, and the
      /// callers' array access then throws IndexOutOfRangeException.
      /// </summary>
      private void LocalIndex( int index, out int nomenclatureIndex, out int itemIndex )
      {
         int globalIndex = 0;
         for( int i = 0; i < m_nomenclatures.Length; i++ )
         {
            int t = globalIndex + m_nomenclatures[i].Count();
            if( index >= globalIndex && index < t )
            {
               nomenclatureIndex = i;
               itemIndex = index - globalIndex;
               return;
            }

            globalIndex = t;
         }

         nomenclatureIndex = -1;
         itemIndex = -1;
      }
   }
}
