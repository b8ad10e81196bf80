/*
 * Axial tension intermediate results: passes the force count to the base with zero result slots,
 * so it exposes no result lists.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKAxialTensionIntermediateResults : CIntermediateResults , INORSOKAxialTensionIntermediateResults
    {
        private const int TENSION_INTERMEDIATE_RESULTS_COUNT = 0;

        public CNORSOKAxialTensionIntermediateResults(int ForceCount) : base(ForceCount, TENSION_INTERMEDIATE_RESULTS_COUNT)
        {
        }
    }
}
