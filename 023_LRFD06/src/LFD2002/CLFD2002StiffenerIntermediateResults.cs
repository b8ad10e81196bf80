/*
 * Groups six stiffener checks per force as intermediate result lists: whether a transverse
 * stiffener is required and present, the required and actual longitudinal stiffener counts, and
 * the maximum and actual transverse spacing. Each property maps to one enum slot of the
 * CIntermediateResults base, and the constructor passes the force count and STIFFENER_COUNT = 6.
 */
using SteelDesignLibrary;

namespace LFD2002
{
	/// <summary>
	/// Summary description for CLFD2002StiffenerIntermediateResults.
	/// </summary>
	internal class CLFD2002StiffenerIntermediateResults : CIntermediateResults, ILFD2002StiffenerIntermediateResults
	{
		#region IStiffenerIntermediateResults Members


        public IIntermediateResultList IsTransverseStiffenerRequired { get { return this[(int)EStiffResults.STIFFENER_TRANS_STIFF_REQD]; } }
        public IIntermediateResultList IsTransverseStiffenerPresent { get { return this[(int)EStiffResults.STIFFENER_TRANS_STIFF_PRESENT]; } }
        public IIntermediateResultList NoOfLongitudinalStiffenerRequired { get { return this[(int)EStiffResults.STIFFENER_LONG_STIFF_COUNT_REQD]; } }
        public IIntermediateResultList NoOfLongitudinalStiffenerPresent { get { return this[(int)EStiffResults.STIFFENER_LONG_STIFF_COUNT_ACTUAL]; } }
        public IIntermediateResultList MaxSpacingOfTransverseStiffeners { get { return this[(int)EStiffResults.STIFFENER_TRANS_STIFF_SPC_MAX]; } }
        public IIntermediateResultList ActualSpacingOfTransverseStiffeners { get { return this[(int)EStiffResults.STIFFENER_TRANS_STIFF_SPC_ACTUAL]; } }
        #endregion
		#region EStiffResults enum
		/// <summary>
		/// Required and actual values sit in adjacent pairs (0–1, 2–3, 4–5), and STIFFENER_COUNT
		/// must stay equal to the number of slots, so a new entry goes before it and raises it by
		/// one.
		/// </summary>
		private enum EStiffResults : int {
            STIFFENER_TRANS_STIFF_REQD = 0,
            STIFFENER_TRANS_STIFF_PRESENT = 1,
			STIFFENER_LONG_STIFF_COUNT_REQD			= 2,
			STIFFENER_LONG_STIFF_COUNT_ACTUAL			= 3,
			STIFFENER_TRANS_STIFF_SPC_MAX			= 4,
			STIFFENER_TRANS_STIFF_SPC_ACTUAL			= 5,
			STIFFENER_COUNT			= 6
		}; 
		#endregion
		#region IStiffenerIntermediateResults Members


		public CLFD2002StiffenerIntermediateResults(int ForceCount) : base(ForceCount, (int)EStiffResults.STIFFENER_COUNT){}

		#endregion

	}
}
