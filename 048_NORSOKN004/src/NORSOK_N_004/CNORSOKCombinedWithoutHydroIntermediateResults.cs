/*
 * Per-force intermediate result table for combined checks without hydrostatic pressure. It is
 * created with zero entries, so it holds no values.
 */
using System;

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedWithoutHydroIntermediateResults : SteelDesignLibrary.CIntermediateResults, INORSOKCombinedWithoutHydroIntermediateResults
    {
        // Array enumerations
        private const int COMBINED_WO_HYDRO_INTREMEDIATE_RESULT_COUNT = 0;

        public CNORSOKCombinedWithoutHydroIntermediateResults(int ForceCount) : base(ForceCount, COMBINED_WO_HYDRO_INTREMEDIATE_RESULT_COUNT)
        { }
    }
}
