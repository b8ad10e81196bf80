/*
 * Runs result functions with a shared reference retriever switched on, and wraps the outcome as an
 * intermediate result, a capacity or an interaction capacity. Every public method goes through
 * ExecuteCalculateFunction. Each returns null when the function yields no value.
 */
namespace SteelDesignLibrary
{
   public class CResultCalculator : IResultCalculator
   {
      private readonly References.IReferenceRetriever mReferenceRetriever;

      private CResult ExecuteCalculateFunction(DResultFunction ResultFunction)
      {
         // Passes false, so AllowDuplicateReferences is not called on the retriever.
         return ExecuteCalculateFunction(ResultFunction, false);
      }

      private CResult ExecuteCalculateFunction(DResultFunction ResultFunction, bool AllowDuplicateReferences)
      {
         // The retriever is reset before each calculation and enabled only around Calculate. The
         // result object is created before Enable.
         mReferenceRetriever.Reset();

         CResult Result = new CResult(ResultFunction);

         mReferenceRetriever.Enable();

         try
         {
            if (AllowDuplicateReferences)
            {
               mReferenceRetriever.AllowDuplicateReferences();
            }

            Result.Calculate();
         }
         finally
         {
            // Disable runs even if the function throws. In that case the exception propagates and
            // no References are read.
            mReferenceRetriever.Disable();
         }

         // References are read after Disable, from the same retriever instance used for the whole
         // call.
         Result.References = mReferenceRetriever.References;

         return Result;
      }

      public CResultCalculator(References.IReferenceRetriever ReferenceRetriever)
      {
         mReferenceRetriever = ReferenceRetriever;
      }

      public IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction)
      {
         IResult Result = ExecuteCalculateFunction(ResultFunction);

         if (Result.Value == null)
         {
            return null;
         }

         return new CIntermediateResult(Result.Value.Value, Result.References);
      }

      public IIntermediateResult CalculateIntermediateResult(DResultFunction ResultFunction, bool AllowDuplicateReferences)
      {
         IResult Result = ExecuteCalculateFunction(ResultFunction, AllowDuplicateReferences);

         if (Result.Value == null)
         {
            return null;
         }

         return new CIntermediateResult(Result.Value.Value, Result.References);
      }

      public ICapacity CalculateCapacity(DResultFunction ResultFunction, double Demand)
      {
         IResult Result = ExecuteCalculateFunction(ResultFunction);

         if (Result.Value == null)
         {
            return null;
         }

         // Demand is passed through unchanged and is used only for the ratio.
         return new CCapacity(Result.Value.Value, Result.References, Demand);
      }

      public ICapacity CalculateInteractionCapacity(DResultFunction ResultFunction, double Limit)
      {
         IResult Result = ExecuteCalculateFunction(ResultFunction);

         if (Result.Value == null)
         {
            return null;
         }

         // The limit fills the capacity's Demand slot, giving a ratio of Value divided by the
         // absolute limit.
         return new CInteractionCapacity(Result.Value.Value, Result.References, Limit);
      }
   }
}
