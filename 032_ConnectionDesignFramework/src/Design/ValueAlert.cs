/*
 * Holds one value and runs a single callback whenever a write actually changes it; an alert built
 * read-only rejects every write.
 */
using System;

namespace ConnectionDesignFramework.Design
{
   public class ValueAlert<T>
   {
      private T mValue;
      private readonly bool mReadOnly;

      private OnChange mOnDataChange;

      private void DoOnDataChange()
      {
         if( mOnDataChange != null )
         {
            mOnDataChange();
         }
      }

      public ValueAlert( T value, bool readOnly )
      {
         mValue    = value;
         mReadOnly = readOnly;
      }

      public T Value
      {
         get
         {
            return mValue;
         }
         set
         {
            // Checked before the equality test, so writing an equal value to a read-only alert
            // still throws.
            if( mReadOnly )
            {
               throw new InvalidOperationException();
            }

            // The static Equals compares the stored value with the new one, and accepts a null
            // on either side.
            if( !Equals( mValue, value ) )
            {
               mValue = value;
               DoOnDataChange();
            }
         }
      }

      public OnChange OnDataChange
      {
         get
         {
            return mOnDataChange;
         }
         // Replaces any earlier handler, because only one callback is kept.
         set
         {
            mOnDataChange = value;
         }
      }
   }
}
