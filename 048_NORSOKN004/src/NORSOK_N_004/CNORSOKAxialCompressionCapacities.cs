/*
 * Keeps three capacity lists per force for axial compression: NcRdz, NcRdy and the governing
 * compression capacity. Each list sits in the base capacity table at the slot given by its index
 * constant.
 */
namespace NORSOK_N_004
{
    internal class CNORSOKAxialCompressionCapacities : SteelDesignLibrary.CCapacities, INORSOKAxialCompressionCapacities
    {
        private const int COMPRESSION_NCRDZ = 0;
        private const int COMPRESSION_NCRDY = 1;
        private const int COMPRESSION_CAPACITY = 2;

        /// <summary>
        /// This is passed to the base constructor as the number of lists, so every index constant
        /// above must stay below it.
        /// </summary>
        private const int COMPRESSION_CAPACITY_COUNT = 3;

        public CNORSOKAxialCompressionCapacities(int ForceCount) : base(ForceCount, COMPRESSION_CAPACITY_COUNT)
        {
        }

        public SteelDesignLibrary.ICapacityList NcRdz { get { return this[COMPRESSION_NCRDZ]; } }

        public SteelDesignLibrary.ICapacityList NcRdy { get { return this[COMPRESSION_NCRDY]; } }

        public SteelDesignLibrary.ICapacityList AxialCompressionCapacity { get { return this[COMPRESSION_CAPACITY]; } }
    }
}
