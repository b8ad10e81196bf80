using SteelDesignLibrary;


namespace LFD2002
{
	/// <summary>
	/// Keeps, for each load case, the serviceability working values: factored and allowable moment
	/// per flange and sign, plus the A1 and A2 rating factors.
	/// </summary>
	internal class CLFD2002ServiceabilityIntermediateResults : CIntermediateResults, ILFD2002ServiceabilityIntermediateResults{
		#region IServiceabilityIntermediateResults Members


        public IIntermediateResultList Mac_LLIn_BottomFlange { get { return this[(int)EServResults.SERVICE_MAC_NB]; } }
        public IIntermediateResultList Mac_LLIn_TopFlange { get { return this[(int)EServResults.SERVICE_MAC_NT]; } }
        public IIntermediateResultList Mac_LLIp_BottomFlange { get { return this[(int)EServResults.SERVICE_MAC_PB]; } }
        public IIntermediateResultList Mac_LLIp_TopFlange { get { return this[(int)EServResults.SERVICE_MAC_PT]; } }
        public IIntermediateResultList Mu_LLIn_BottomFlange { get { return this[(int)EServResults.SERVICE_MU_NB]; } }
        public IIntermediateResultList Mu_LLIn_TopFlange { get { return this[(int)EServResults.SERVICE_MU_NT]; } }
        public IIntermediateResultList Mu_LLIp_BottomFlange { get { return this[(int)EServResults.SERVICE_MU_PB]; } }
        public IIntermediateResultList Mu_LLIp_TopFlange { get { return this[(int)EServResults.SERVICE_MU_PT]; } }
        public IIntermediateResultList ServiceDeadLoadFactorA1 { get { return this[(int)EServResults.SERVICE_RATING_A1]; } }
        public IIntermediateResultList ServiceLiveLoadFactorA2 { get { return this[(int)EServResults.SERVICE_RATING_A2]; } }
        #endregion
		#region EServResults enum
		/// <summary>
		/// Indices into the base result table. P and N are the live load signs, T and B the
		/// flanges.
		/// </summary>
		private enum EServResults : int {
			SERVICE_MU_PT				= 0, // Temporary values of ultimate moment for service II loading (positive moment)
			/// <summary>
			/// Same positive moment case as above, for the bottom flange.
			/// </summary>
			SERVICE_MU_PB				= 1, 
            SERVICE_MU_NT				= 2, // Temporary values of ultimate moment for service II loading (negative moment)
			SERVICE_MU_NB				= 3, 
            SERVICE_MAC_PT              = 4, // Temporary values of allowable moment for service II loading with constructibility
            /// <summary>
            /// The remaining allowable moment slots follow the same order: positive bottom, then
            /// negative top and bottom.
            /// </summary>
            SERVICE_MAC_PB              = 5, 
            SERVICE_MAC_NT              = 6, 
            SERVICE_MAC_NB              = 7, 
			SERVICE_RATING_A1			= 8, // Temporary values for 1303 load or resistance factor A1
			SERVICE_RATING_A2			= 9, // Temporary values for rating equation 360 load or resistance factor A2
            /// <summary>
            /// Sets the table size, so it must stay one past SERVICE_RATING_A2.
            /// </summary>
            SERVICE_COUNT               = 10,
        }; 
		#endregion

		#region IServiceabilityIntermediateResults Members


		/// <summary>
		/// Each load case gets its own entry in every slot.
		/// </summary>
		public CLFD2002ServiceabilityIntermediateResults(int ForceCount) : base(ForceCount, (int)EServResults.SERVICE_COUNT) {}

		#endregion
    }
}
