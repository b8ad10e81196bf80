using System.Linq;
using SteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Bending values for positive and negative live load with impact, kept per flange where the
    /// check is flange-specific.
    /// </summary>
    public interface ILFD2002BendingIntermediateResults
    {
        IIntermediateResultList Fbc_LLIp
        {
            get;
        }

        IIntermediateResultList Fbc_LLIn
        {
            get;
        }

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
        /// The dead-load and live-load factors used in the rating equation for these bending
        /// results.
        /// </summary>
        IIntermediateResultList DeadLoadFactorA1
        {
            get;
        }

        IIntermediateResultList LiveLoadFactorA2
        {
            get;
        }

        IIntermediateResultList DcSS_LLIp
        {
            get;
        }

        IIntermediateResultList DcSS_LLIn
        {
            get;
        }

        /// <summary>
        /// Moment gradient factors, kept separately for positive and negative live load.
        /// </summary>
        IIntermediateResultList Cb_LLIp
        {
            get;
        }

        IIntermediateResultList Cb_LLIn
        {
            get;
        }

        /// <summary>
        /// Unbraced and limiting lengths are kept per flange, since top and bottom can be braced
        /// differently.
        /// </summary>
        IIntermediateResultList LbTop
        {
            get;
        }

        IIntermediateResultList LbBottom
        {
            get;
        }

        IIntermediateResultList LpTop
        {
            get;
        }

        IIntermediateResultList LpBottom
        {
            get;
        }

        IIntermediateResultList LrTop
        {
            get;
        }

        IIntermediateResultList LrBottom
        {
            get;
        }

        /// <summary>
        /// Critical moment resulting from yield and lateral torsional buckling for LLI+
        /// </summary>
        IIntermediateResultList Mr_LLIp
        {
            get;
        }

        /// <summary>
        /// Critical moment resulting from yield and lateral torsional buckling for LLI-
        /// </summary>
        IIntermediateResultList Mr_LLIn
        {
            get;
        }

        IIntermediateResultList Lambda_LLIp
        {
            get;
        }

        IIntermediateResultList Lambda_LLIn
        {
            get;
        }

        /// <summary>
        /// Reduction factors, kept per live-load sign like the other bending values.
        /// </summary>
        IIntermediateResultList Rb_LLIp
        {
            get;
        }

        IIntermediateResultList Rb_LLIn
        {
            get;
        }

        IIntermediateResultList Fcr_LLIp
        {
            get;
        }

        IIntermediateResultList Fcr_LLIn
        {
            get;
        }

        IIntermediateResultList DcCSC_LLIp
        {
            get;
        }

        IIntermediateResultList DcCSC_LLIn
        {
            get;
        }

        IIntermediateResultList DcpCSC_LLIp
        {
            get;
        }

        IIntermediateResultList DcpCSC_LLIn
        {
            get;
        }

        IIntermediateResultList SlabCompressiveStrength
        {
            get;
        }

        IIntermediateResultList SteelCompressiveStrength
        {
            get;
        }

        /// <summary>
        /// These plastic-moment and depth values have no live-load split; only My is given for
        /// positive live load.
        /// </summary>
        IIntermediateResultList Mp
        {
            get;
        }

        IIntermediateResultList My_LLIp
        {
            get;
        }

        IIntermediateResultList Beta
        {
            get;
        }

        IIntermediateResultList Dp
        {
            get;
        }

        IIntermediateResultList DPrime
        {
            get;
        }
    }
}
