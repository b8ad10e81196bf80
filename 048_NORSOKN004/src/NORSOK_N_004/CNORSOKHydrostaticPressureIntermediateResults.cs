/*
 * Holds two per-force hydrostatic pressure intermediate result lists, the material factor at slot
 * 0 and the hoop stress at slot 1. Each list is returned by a named property that indexes the base
 * CIntermediateResults.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    class CNORSOKHydrostaticPressureIntermediateResults : CIntermediateResults
        , INORSOKHydrostaticPressureIntermediateResults
    {

        #region Calculations order

        private const int HYDRO_GAMMAM = 0;
        private const int HYDRO_HOOP_STRESS = HYDRO_GAMMAM + 1;

        /// <summary>
        /// Two, passed with ForceCount to the base constructor.
        /// </summary>
        private const int HYDRO_INTERMEDIATE_RESULT_COUNT = HYDRO_HOOP_STRESS + 1;
        #endregion


        public CNORSOKHydrostaticPressureIntermediateResults(int ForceCount)
            : base(ForceCount, HYDRO_INTERMEDIATE_RESULT_COUNT)
        {
        }

        #region INORSOKHydrostaticPressureIntermediateResults Members

        public IIntermediateResultList Hydrostatic_Gamma_m
        {
            get
            {
                return this[HYDRO_GAMMAM];
            }
        }

        public IIntermediateResultList Hydrostatic_HoopStress
        {
            get
            {
                return this[HYDRO_HOOP_STRESS];
            }
        }

        #endregion
    }
}
