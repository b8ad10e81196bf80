/*
 * Defers a result function until Calculate is called. Value stays null until then, and also when
 * the function itself returns null. References are assigned from outside.
 */
namespace SteelDesignLibrary
{
   public class CResult : IResult
   {
      private readonly DResultFunction mResultFunction;
      private SteelDesignLibrary.References.IReferences mReferences;
      private double? mValue;

      public CResult(DResultFunction ResultFunction)
      {
         mResultFunction = ResultFunction;
      }

      public void Calculate()
      {
         mValue = mResultFunction();
      }

      public double? Value
      {
         get { return mValue; }
      }

      public SteelDesignLibrary.References.IReferences References
      {
         get { return mReferences; }
         set { mReferences = value; }
      }
   }
}
