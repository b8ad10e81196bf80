/*
 * Binds ValueAlert to double, passing the value and read-only flag through unchanged.
 */
namespace ConnectionDesignFramework.Design
{
   public class DoubleValueAlert : ValueAlert<double>
   {
      public DoubleValueAlert( double value, bool readOnly )
         : base( value, readOnly )
      {
      }
   }
}
