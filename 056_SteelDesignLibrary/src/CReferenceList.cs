/*
 * Wraps an array of prioritised references and renders them as text through an optional conversor.
 * Text is produced per index, as a comma-joined list, or for the single highest-priority
 * reference. HigherReferenceItem finds that reference by trying High, then Medium, then Low.
 */
using System;

using SteelDesignLibrary.References;

namespace SteelDesignLibrary
{
   namespace References
   {
      internal class CReferenceList : IReferences
      {
         private readonly SReference[] mReferences;
         private readonly IReferenceConversor mReferenceConversor;

         public CReferenceList(IReferenceConversor ReferenceConversor, SReference[] References)
         {
            mReferenceConversor = ReferenceConversor;
            mReferences = References;
         }

         public string ToText(int Index)
         {
            // Without a conversor, every entry renders as an empty string.
            if (mReferenceConversor != null)
            {
               return mReferenceConversor.ToString(mReferences[Index].Reference.Value);
            }
            else
            {
               return "";
            }
         }

         public string ToTextSeparatedByComma()
         {
            // An empty array gives an empty string. Otherwise the entries are joined with a comma
            // and a space, so three entries produce two separators.
            if (Count == 0)
            {
               return "";
            }

            string s = ToText(0);

            for (int i = 1; i < Count; i++)
            {
               s += ", " + ToText(i);
            }

            return s;
         }

         public IReference this[int Index]
         {
            get { return mReferences[Index].Reference; }
         }

         public int Count
         {
            get { return mReferences.Length; }
         }

         private IReference LastEqualPriorityReference(EPriority Priority)
         {
            IReference Reference = null;

            foreach (SReference r in mReferences)
            {
               if (r.Priority == Priority)
               {
                  // There is no break, so a later matching entry overwrites an earlier one. With
                  // two High references, the later one is returned.
                  Reference = r.Reference;
               }
            }

            return Reference;
         }

         public string HigherReferenceToText()
         {
            IReference Reference = HigherReferenceItem();

            // The text is empty when no entry has any of the three priorities.
            if (Reference == null)
            {
               return "";
            }

            return mReferenceConversor.ToString(Reference.Value);
         }

         public IReference HigherReferenceItem()
         {
            IReference Reference = LastEqualPriorityReference(EPriority.High);

            if (Reference == null)
            {
               Reference = LastEqualPriorityReference(EPriority.Medium);
            }

            if (Reference == null)
            {
               Reference = LastEqualPriorityReference(EPriority.Low);
            }

            return Reference;
         }
      }
   }
}
