using SteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Serviceability values, split by live-load sign and flange, with their own dead and live
    /// factors.
    /// </summary>
    public interface ILFD2002ServiceabilityIntermediateResults
    {
        IIntermediateResultList Mu_LLIp_BottomFlange
        {
            get;
        }

        IIntermediateResultList Mu_LLIn_TopFlange
        {
            get;
        }

        /// <summary>
        /// This is the critical moment for LLI+ on the bottom flange. 
        /// </summary>
        IIntermediateResultList Mac_LLIp_BottomFlange
        {
            get;
        }

        /// <summary>
        /// This is the critical moment for LLI- on the top flange.
        /// </summary>
        IIntermediateResultList Mac_LLIn_TopFlange
        {
            get;
        }

        IIntermediateResultList Mu_LLIp_TopFlange
        {
            get;
        }

        IIntermediateResultList Mu_LLIn_BottomFlange
        {
            get;
        }

        /// <summary>
        /// This is the critical moment for LLI+ on the top flange. 
        /// </summary>
        IIntermediateResultList Mac_LLIp_TopFlange
        {
            get;
        }

        /// <summary>
        /// This is the critical moment for LLI- on the bottom flange.
        /// </summary>
        IIntermediateResultList Mac_LLIn_BottomFlange
        {
            get;
        }

        /// <summary>
        /// Kept apart from the bending factors, so serviceability ratings can use different values.
        /// </summary>
        IIntermediateResultList ServiceDeadLoadFactorA1
        {
            get;
        }

        IIntermediateResultList ServiceLiveLoadFactorA2
        {
            get;
        }
    }
}
