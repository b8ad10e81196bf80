/*
 * Exposes an array of error messages through IErrors, and Count treats a null array as empty. The
 * indexer reads the array directly, so a null array or an out-of-range index throws.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
   class Errors : IErrors
   {
      private readonly string[] mMessages;

      public Errors( string[] ErrorsMessages )
      {
         mMessages = ErrorsMessages;
      }

      public int Count
      {
         get
         {
            return mMessages == null ? 0 : mMessages.Length;
         }
      }

      public string this[ int Index ]
      {
         get 
         {
            return mMessages[ Index ];
         }
      }
   }
}
