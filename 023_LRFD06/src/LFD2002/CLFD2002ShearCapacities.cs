/*
 * Holds two shear rating-factor capacity lists, for positive and negative live load, as named
 * views over the CCapacities base, whose slot count comes from SHEAR_CAP_COUNT = 2.
 */
using SteelDesignLibrary;

namespace LFD2002
{
	/// <summary>
	/// Summary description for CLFD2002ShearCapacities.
	/// </summary>
	internal class CLFD2002ShearCapacities : CCapacities, ILFD2002ShearCapacities
	{
		#region IShearCapacities Members


        /// <summary>
        /// Reads slot 1; the enum puts positive before negative.
        /// </summary>
        public ICapacityList ShearRatingFactor_LLIn { get { return this[(int)EShearCapacities.SHEAR_CAP_RATING_N]; } }
        public ICapacityList ShearRatingFactor_LLIp { get { return this[(int)EShearCapacities.SHEAR_CAP_RATING_P]; } }
        #endregion
		#region EShearCapacities enum
		private enum EShearCapacities : int {
			SHEAR_CAP_RATING_P			= 0,
			SHEAR_CAP_RATING_N			= 1,
			SHEAR_CAP_COUNT				= 2
		}; 
		#endregion

		#region IShearCapacities Members


		public CLFD2002ShearCapacities(int ForceCount) : base(ForceCount, (int)EShearCapacities.SHEAR_CAP_COUNT){}

		#endregion
	}
}
