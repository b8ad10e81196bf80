/*
 * Keeps one capacity list per force, the hydrostatic capacity, in the base capacity table at slot
 * 0.
 */
namespace NORSOK_N_004
{
    internal class CNORSOKHydrostaticPressureCapacities : SteelDesignLibrary.CCapacities, INORSOKHydrostaticPressureCapacities
    {
        private const int HYDRO_STRENGTH = 0;

        /// <summary>
        /// This is the list count passed to the base constructor, so HYDRO_STRENGTH must stay below
        /// it.
        /// </summary>
        private const int HYDRO_CAPACITY_COUNT = 1;

        public CNORSOKHydrostaticPressureCapacities(int ForceCount) : base(ForceCount, HYDRO_CAPACITY_COUNT)
        {
        }


        public SteelDesignLibrary.ICapacityList HydrostaticCapacity { get { return this[HYDRO_STRENGTH]; } }

    }
}
