/*
 * Exposes the intermediate values of the combined axial, bending and hydrostatic pressure check as
 * named lists, one list per value. Each property returns the base indexer's list at a fixed slot
 * constant. The constructor asks the base for ten slots and passes the force count with them. The
 * slot constants run from 0 to 9 with no gaps, and the count constant is one more than the last
 * index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedWithHydroIntermediateResults : CIntermediateResults, INORSOKCombinedWithHydroIntermediateResults
    {
        private const int COMBINED_W_HYDRO_INTERMEDIATE_GAMMA = 0;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_ASD = 1;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_QSD = 2;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_FTHRD = 3;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_FCHRD = 4;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_FCLRD = 5;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_FMHRD = 6;

        /// <summary>
        /// The moment stress slots follow the strength slots and continue the index sequence at 7.
        /// </summary>
        private const int COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MYSD = 7;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MZSD = 8;
        private const int COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MSD = 9;

        /// <summary>
        /// Must stay equal to the number of slot constants above; a new slot needs a new index here
        /// and this count raised with it.
        /// </summary>
        private const int COMBINED_W_HYDRO_INTERMEDIATE_COUNT = 10;


        /// <summary>
        /// The base receives the force count together with the slot count, so every value can hold
        /// an entry for each force.
        /// </summary>
        public CNORSOKCombinedWithHydroIntermediateResults(int ForceCount) : base(ForceCount, COMBINED_W_HYDRO_INTERMEDIATE_COUNT)
        {
        }

        public IIntermediateResultList MatreialFactor
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_GAMMA]; }
        }

        public IIntermediateResultList Sigma_aSd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_ASD]; }
        }

        public IIntermediateResultList Sigma_qSd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_QSD]; }
        }

        public IIntermediateResultList FthRd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_FTHRD]; }
        }

        public IIntermediateResultList FchRd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_FCHRD]; }
        }

        public IIntermediateResultList FclRd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_FCLRD]; }
        }

        public IIntermediateResultList FmhRd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_FMHRD]; }
        }

        public IIntermediateResultList Sigma_mySd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MYSD]; }
        }

        public IIntermediateResultList Sigma_mzSd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MZSD]; }
        }

        public IIntermediateResultList Sigma_mSd
        {
            get { return base[COMBINED_W_HYDRO_INTERMEDIATE_SIGMA_MSD]; }
        }


    }
}
