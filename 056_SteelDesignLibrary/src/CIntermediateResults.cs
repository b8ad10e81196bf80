/*
 * Result set whose lists hold intermediate results. The base constructor calls CreateResultList
 * once per result, before this constructor's body runs.
 */
namespace SteelDesignLibrary
{
   public class CIntermediateResults : CResultSet<IIntermediateResultList, IIntermediateResult>
   {
      protected override IIntermediateResultList CreateResultList(int ForceCount)
      {
         return new CIntermediateResultList(ForceCount);
      }

      public CIntermediateResults(int ForceCount, int ResultCount)
         : base(ForceCount, ResultCount)
      {
      }
   }
}
