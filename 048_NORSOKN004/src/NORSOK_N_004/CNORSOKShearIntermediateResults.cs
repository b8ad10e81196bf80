/*
 * Shear intermediate results: the base gets the force count and one slot, and Shear_Gamma_m
 * returns that slot 0 list.
 */
namespace NORSOK_N_004
{
    using SteelDesignLibrary;

    internal class CNORSOKShearIntermediateResults : CIntermediateResults, INORSOKShearIntermediateResults
    {
        private const int SHEAR_GAMMAM = 0;
        private const int SHEAR_INTERMEDIATE_RESULT_COUNT = 1;


        public CNORSOKShearIntermediateResults(int ForceCount) : base(ForceCount, SHEAR_INTERMEDIATE_RESULT_COUNT)
        {
        }

        public IIntermediateResultList Shear_Gamma_m
        {
            get
            {
                return base[SHEAR_GAMMAM];
            }
        }
    }
}
