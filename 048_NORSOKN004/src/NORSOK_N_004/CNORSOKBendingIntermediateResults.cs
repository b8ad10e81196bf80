/*
 * Holds two per-force bending intermediate result lists, with the material factor in slot 0 and
 * the characteristic bending strength in slot 1. Each list is read through a named property over
 * the base CIntermediateResults.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    class CNORSOKBendingIntermediateResults : CIntermediateResults, INORSOKBendingIntermediateResults
    {
        #region Calculations order

        private const int BENDING_GAMMAM = 0;
        private const int BENDING_CHARACTERISTIC_STRENGTH = BENDING_GAMMAM + 1;

        /// <summary>
        /// Two, one past the last slot.
        /// </summary>
        private const int BENDING_INTERMEDIATE_RESULT_COUNT = BENDING_CHARACTERISTIC_STRENGTH + 1;
        #endregion


        public CNORSOKBendingIntermediateResults(int ForceCount) 
            : base(ForceCount,BENDING_INTERMEDIATE_RESULT_COUNT)
        {
        }

        #region INORSOKBendingIntermediateResults Members

        public IIntermediateResultList Bending_Gamma_m
        {
            get { return this[BENDING_GAMMAM]; }
        }

        public IIntermediateResultList CharacteristicBendingStrength
        {
            get { return this[BENDING_CHARACTERISTIC_STRENGTH]; }
        }

        #endregion
    }
}
