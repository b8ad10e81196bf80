/*
 * Names eight shear intermediate result lists kept in a CIntermediateResults base: the
 * coefficients K and C, the stiffener spacing D0, Vp, and the Vu and Vac values for positive and
 * negative live load. Each property reads the base slot at its enum position, and the constructor
 * gives the base the force count and SHEAR_COUNT as the slot count.
 */
using SteelDesignLibrary;

namespace LFD2002
{
	/// <summary>
	/// Summary description for CLFD2002ShearIntermediateResults.
	/// </summary>
	internal class CLFD2002ShearIntermediateResults : CIntermediateResults, ILFD2002ShearIntermediateResults
	{
		#region IShearIntermediateResults Members


        public IIntermediateResultList BucklingCoefficientK { get { return this[(int)EShearResults.SHEAR_COEFF_K]; } }
        public IIntermediateResultList DistanceBetweenTransverseStiffenersD0 { get { return this[(int)EShearResults.SHEAR_D0]; } }
        public IIntermediateResultList Vac_LLIn { get { return this[(int)EShearResults.SHEAR_VAC_N]; } }
        public IIntermediateResultList Vac_LLIp { get { return this[(int)EShearResults.SHEAR_VAC_P]; } }
        /// <summary>
        /// Slot 3 of this shear container, kept apart from the Vp list of the general results
        /// container; the two are distinct slots in distinct objects.
        /// </summary>
        public IIntermediateResultList Vp { get { return this[(int)EShearResults.SHEAR_VP]; } }
        public IIntermediateResultList Vu_LLIp { get { return this[(int)EShearResults.SHEAR_VU_P]; } }
        public IIntermediateResultList Vu_LLIn { get { return this[(int)EShearResults.SHEAR_VU_N]; } }
        public IIntermediateResultList WebBucklingCoefficientC { get { return this[(int)EShearResults.SHEAR_COEFF_C]; } }


		#endregion
		#region ShearResults enum
		private enum EShearResults : int {
			SHEAR_COEFF_K		= 0,
			SHEAR_COEFF_C		= 1,
			SHEAR_D0			= 2,
			SHEAR_VP			= 3,
			SHEAR_VU_P			= 4,
			SHEAR_VU_N			= 5,
			SHEAR_VAC_P			= 6,
            SHEAR_VAC_N         = 7,
			SHEAR_COUNT			= 8
		}; 
		#endregion
		#region IShearIntermediateResults Members


		public CLFD2002ShearIntermediateResults(int ForceCount) : base(ForceCount, (int)EShearResults.SHEAR_COUNT){}

		#endregion
	}
}
