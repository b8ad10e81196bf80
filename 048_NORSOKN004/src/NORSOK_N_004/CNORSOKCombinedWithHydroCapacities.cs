/*
 * Holds one per-force capacity list, the combined axial, bending and hydrostatic check, in slot 0
 * of the base CCapacities, which is built with ForceCount.
 */
using MathExtensions;
using SteelDesignLibrary;


namespace NORSOK_N_004
{
    class CNORSOKCombinedWithHydroCapacities :CCapacities,INORSOKCombinedWithHydroCapacities       
    {
        private const int COMBINED_W_HYDRO_RATIO = 0;
        private const int COMBINED_W_HYDRO_COUNT = COMBINED_W_HYDRO_RATIO + 1;

        public CNORSOKCombinedWithHydroCapacities(int ForceCount)
            : base(ForceCount,COMBINED_W_HYDRO_COUNT)
        {
        }

        #region NORSOKCombinedWithHydroCapacities Members

        public ICapacityList CombinedAxialBendingWithHydro
        {
            get { return this[COMBINED_W_HYDRO_RATIO]; }
        }

        #endregion
    }
}
