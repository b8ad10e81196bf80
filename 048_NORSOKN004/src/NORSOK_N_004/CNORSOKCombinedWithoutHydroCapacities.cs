/*
 * Capacity lists for the combined axial and bending check without hydrostatic pressure: the base
 * gets the force count and a single slot, and CombinedAxialAndBending returns that slot 0 list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedWithoutHydroCapacities : CCapacities, INORSOKCombinedWithoutHydroCapacities
    {
        private const int COMBINED_WO_HYDRO_RATIO = 0;
        private const int COMBINED_WO_HYDRO_COUNT = 1;


        public CNORSOKCombinedWithoutHydroCapacities(int ForceCount) : base(ForceCount, COMBINED_WO_HYDRO_COUNT)
        {
        }

        public ICapacityList CombinedAxialAndBending
        {
            get { return base[COMBINED_WO_HYDRO_RATIO]; }
        }
    }
}
