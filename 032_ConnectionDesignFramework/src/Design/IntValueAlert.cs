/*
 * Binds ValueAlert to int, passing the value and read-only flag through unchanged.
 */
namespace ConnectionDesignFramework.Design
{
   public class IntValueAlert : ValueAlert<int>
   {
      public IntValueAlert( int value, bool readOnly )
         : base( value, readOnly )
      {
      }
   }
}
