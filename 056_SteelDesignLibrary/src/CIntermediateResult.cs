/*
 * Immutable pair of a computed number and the references gathered while it was calculated.
 * CResultCalculator creates it when a calculation yields a value.
 */
namespace SteelDesignLibrary
{
   internal class CIntermediateResult : IIntermediateResult
   {
      private readonly double mValue;
      private readonly SteelDesignLibrary.References.IReferences mReferences;

      public CIntermediateResult(double Value, SteelDesignLibrary.References.IReferences References)
      {
         mValue = Value;
         mReferences = References;
      }

      public double Value
      {
         get { return mValue; }
      }

      public SteelDesignLibrary.References.IReferences References
      {
         get { return mReferences; }
      }
   }
}
