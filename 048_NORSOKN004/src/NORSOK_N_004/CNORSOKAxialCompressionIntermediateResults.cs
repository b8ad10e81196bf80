/*
 * Holds the thirteen per-force lists of axial compression intermediate results. Each named
 * property indexes the base CIntermediateResults by a fixed slot constant. The base is sized with
 * ForceCount and the slot count, and CNORSOKAxialCompressionDesigner.AssignResults writes one
 * entry per force into every list through these properties.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    class CNORSOKAxialCompressionIntermediateResults : CIntermediateResults, INORSOKAxialCompressionIntermediateResults
    {
        #region Calculations order

        /// <summary>
        /// Slots chain from 0: KEZ 0, KEY 1, FCLE 2, KLRZ 3, KLRY 4, FEZ 5, FEY 6, LAMBDAZ 7,
        /// LAMBDAY 8, GAMMAM 9, FCZ 10, FCY 11, FY_BY_FCLE 12. To insert a slot, relink the next
        /// constant to the new one so the chain and the count stay consistent.
        /// </summary>
        private const int COMPRESSION_KEZ = 0;
        private const int COMPRESSION_KEY = COMPRESSION_KEZ + 1;
        private const int COMPRESSION_FCLE = COMPRESSION_KEY + 1;

        private const int COMPRESSION_KLRZ = COMPRESSION_FCLE + 1;
        private const int COMPRESSION_KLRY = COMPRESSION_KLRZ + 1;

        private const int COMPRESSION_FEZ = COMPRESSION_KLRY + 1;
        private const int COMPRESSION_FEY = COMPRESSION_FEZ + 1;

        private const int COMPRESSION_LAMBDAZ = COMPRESSION_FEY + 1;
        private const int COMPRESSION_LAMBDAY = COMPRESSION_LAMBDAZ + 1;

        private const int COMPRESSION_GAMMAM = COMPRESSION_LAMBDAY + 1;

        private const int COMPRESSION_FCZ = COMPRESSION_GAMMAM + 1;
        private const int COMPRESSION_FCY = COMPRESSION_FCZ + 1;

        private const int COMPRESSION_FY_BY_FCLE = COMPRESSION_FCY + 1;

        /// <summary>
        /// Equals 13, one past the last slot. It must stay at the end of the chain, or the base is
        /// sized without room for a newly added slot.
        /// </summary>
        private const int COMPRESSION_INTERMEDIATE_RESULTS_COUNT = COMPRESSION_FY_BY_FCLE + 1;
        #endregion


        /// <summary>
        /// ForceCount is handed to the base together with the slot count, and it bounds the Index
        /// that AssignResults may write.
        /// </summary>
        public CNORSOKAxialCompressionIntermediateResults(int ForceCount)
            : base(ForceCount, COMPRESSION_INTERMEDIATE_RESULTS_COUNT)
        {
        }

        public IIntermediateResultList Compression_Kez
        {
            get
            {
                return this[COMPRESSION_KEZ];
            }
        }

        public IIntermediateResultList Compression_Key
        {
            get
            {
                return this[COMPRESSION_KEY];
            }
        }

        public IIntermediateResultList Compression_Fcle
        {
            get
            {
                return this[COMPRESSION_FCLE];
            }
        }

        public IIntermediateResultList Compression_Klr_z
        {
            get
            {
                return this[COMPRESSION_KLRZ];
            }
        }

        public IIntermediateResultList Compression_Klr_y
        {
            get
            {
                return this[COMPRESSION_KLRY];
            }
        }

        public IIntermediateResultList Compression_Fe_z
        {
            get
            {
                return this[COMPRESSION_FEZ];
            }
        }

        public IIntermediateResultList Compression_Fe_y
        {
            get
            {
                return this[COMPRESSION_FEY];
            }
        }

        public IIntermediateResultList Compression_Lambda_z
        {
            get
            {
                return this[COMPRESSION_LAMBDAZ];
            }
        }

        public IIntermediateResultList Compression_Lambda_y
        {
            get
            {
                return this[COMPRESSION_LAMBDAY];
            }
        }

        public IIntermediateResultList Compression_Fc_z
        {
            get
            {
                return this[COMPRESSION_FCZ];
            }
        }

        public IIntermediateResultList Compression_Fc_y
        {
            get
            {
                return this[COMPRESSION_FCY];
            }
        }

        public IIntermediateResultList Compression_Gamma_m
        {
            get
            {
                return this[COMPRESSION_GAMMAM];
            }
        }

        public IIntermediateResultList Fy_byFcle
        {
            get
            {
                return this[COMPRESSION_FY_BY_FCLE];
            }
        }
    }
}
