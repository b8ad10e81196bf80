/*
 * Creates the combined shear and bending intermediate result set with a result-list count of zero,
 * so it has no per-force values to fill.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKCombinedShearMomentIntermediateResults

	class CNORSOKCombinedShearMomentIntermediateResults : CIntermediateResults, INORSOKCombinedShearMomentIntermediateResults
	{
		private const int SHEARMOMENT_INTERMEDIATE_RESULT_COUNT = 0;

		public CNORSOKCombinedShearMomentIntermediateResults(int ForceCount)
			: base(ForceCount, SHEARMOMENT_INTERMEDIATE_RESULT_COUNT)
		{
		}
	}
}
