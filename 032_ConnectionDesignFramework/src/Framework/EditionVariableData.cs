/*
 * Immutable record of an edited variable. It holds an id and a display string already joined with
 * an optional prefix and suffix, and an id of -1 marks an invalid entry.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
   public struct EditionVariableData
   {
      public int Id
      {
         get;
         private set;
      }
      public string Value
      {
         get;
         private set;
      }
      public string Prefix
      {
         get;
         private set;
      }
      public string Sufix
      {
         get;
         private set;
      }
      public bool HasPrefixOrSufix
      {
         get;
         private set;
      }

      public EditionVariableData( int id, string value, string prefix, string sufix ) : this()
      {
         this.Id = id;
         this.Prefix = prefix;
         this.Sufix = sufix;
         // Only the joined text is stored. A prefix "M", a value "12" and a null suffix give
         // "M12", because a null part adds nothing to the concatenation.
         this.Value = prefix + value + sufix;
         this.HasPrefixOrSufix = !String.IsNullOrEmpty( prefix ) || !String.IsNullOrEmpty( sufix );
      }

      public EditionVariableData( int id, string value ) :
         this( id, value, null, null )
      {

      }

      /// <summary>
      /// A default-constructed struct has Id 0 and so counts as valid; only CreateAsInvalid or an
      /// explicit -1 makes this false.
      /// </summary>
      public bool IsValid
      {
         get 
         {
            return Id != -1;
         }
      }

      public static EditionVariableData CreateAsInvalid()
      {
         return new EditionVariableData( -1, null, null, null );
      }
   }
}
