/*
 * Per-force result list specialised for intermediate results, with one slot per force.
 */
namespace SteelDesignLibrary
{
  internal class CIntermediateResultList : CResultList<IIntermediateResult>, IIntermediateResultList
   {
      public CIntermediateResultList(int ForceCount)
         : base(ForceCount)
      {
      }
   }
}
