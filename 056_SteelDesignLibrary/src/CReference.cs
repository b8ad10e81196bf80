/*
 * Immutable wrapper around one integer reference value, exposed through IReference.
 */
namespace SteelDesignLibrary
{
   namespace References
   {
      internal class CReference : IReference
      {
         private readonly int mValue;

         public CReference(int Value)
         {
            mValue = Value;
         }

         public int Value
         {
            get { return mValue; }
         }
      }
   }
}
