/*
 * Read-only bundle of LFD2002 general results: section properties for the base steel section and
 * for the N, 3N, LRN and LR3N variants, then load-case moments and shears, FT/FB pairs and a
 * rating factor. Every member is a get-only IIntermediateResultList, so consumers can read the
 * lists but this interface offers no way to replace them.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002GeneralIntermediateResults
    {
        /// <summary>
        /// Area of the noncomposite section
        /// </summary>
        IIntermediateResultList ASect
        {
            get;
        }

        /// <summary>
        /// YBottom and YTop go with SSteelBottom and SSteelTop below. Each later variant repeats
        /// the same six-list set: area, the two Y values, ISect and the two S values.
        /// </summary>
        IIntermediateResultList YBottom
        {
            get;
        }

        IIntermediateResultList YTop
        {
            get;
        }

        IIntermediateResultList ISect
        {
            get;
        }

        IIntermediateResultList SSteelBottom
        {
            get;
        }

        IIntermediateResultList SSteelTop
        {
            get;
        }

        /// <summary>
        /// Flange inertia and flange area lists exist only in the base set; the N, 3N, LRN and LR3N
        /// sets have no flange-level entries.
        /// </summary>
        IIntermediateResultList IyFlangeBottom
        {
            get;
        }

        IIntermediateResultList IyFlangeTop
        {
            get;
        }
        
        IIntermediateResultList AreaFlangeTop
        {
            get;
        }

        IIntermediateResultList AreaFlangeBottom
        {
            get;
        }

        /// <summary>
        /// The N and 3N suffixes mirror the names of the two EModularRatioOption values, N_Equals_N
        /// and N_Equals_3N.
        /// </summary>
        IIntermediateResultList ASectN
        {
           get;
        }

        IIntermediateResultList YBottomN
        {
            get;
        }

        IIntermediateResultList YTopN
        {
            get;
        }

        IIntermediateResultList ISectN
        {
            get;
        }

        IIntermediateResultList SSteelBottomN
        {
            get;
        }

        IIntermediateResultList SSteelTopN
        {
            get;
        }

        IIntermediateResultList ASect3N
        {
            get;
        }

        IIntermediateResultList YBottom3N
        {
            get;
        }

        IIntermediateResultList YTop3N
        {
            get;
        }

        IIntermediateResultList ISect3N
        {
            get;
        }

        IIntermediateResultList SSteelBottom3N
        {
            get;
        }

        IIntermediateResultList SSteelTop3N
        {
            get;
        }

        /// <summary>
        /// LRN and LR3N repeat the N and 3N sets under the LR prefix, giving five six-list property
        /// sets in all.
        /// </summary>
        IIntermediateResultList ASectLRN
        {
            get;
        }

        IIntermediateResultList YBottomLRN
        {
            get;
        }

        IIntermediateResultList YTopLRN
        {
            get;
        }

        IIntermediateResultList ISectLRN
        {
            get;
        }

        IIntermediateResultList SSteelBottomLRN
        {
            get;
        }

        IIntermediateResultList SSteelTopLRN
        {
            get;
        }

        IIntermediateResultList ASectLR3N
        {
            get;
        }

        IIntermediateResultList YBottomLR3N
        {
            get;
        }

        IIntermediateResultList YTopLR3N
        {
            get;
        }

        IIntermediateResultList ISectLR3N
        {
            get;
        }

        IIntermediateResultList SSteelBottomLR3N
        {
            get;
        }

        IIntermediateResultList SSteelTopLR3N
        {
            get;
        }

        /// <summary>
        /// Moment block: three load entries (DC1, DC2, DW), two LLI entries (LLIp, LLIm), then the
        /// Mp/Mm pair. The shear block below uses the same layout with the Vy prefix and the Vp/Vm
        /// pair.
        /// </summary>
        IIntermediateResultList MzDC1
        {
            get;
        }

        IIntermediateResultList MzDC2
        {
            get;
        }

        IIntermediateResultList MzDW
        {
            get;
        }

        IIntermediateResultList MzLLIp
        {
            get;
        }

        IIntermediateResultList MzLLIm
        {
            get;
        }

        IIntermediateResultList Mp
        {
            get;
        }

        IIntermediateResultList Mm
        {
            get;
        }

        IIntermediateResultList VyDC1
        {
            get;
        }

        IIntermediateResultList VyDC2
        {
            get;
        }

        IIntermediateResultList VyDW
        {
            get;
        }

        IIntermediateResultList VyLLIp
        {
            get;
        }

        IIntermediateResultList VyLLIm
        {
            get;
        }

        IIntermediateResultList Vp
        {
            get;
        }

        IIntermediateResultList Vm
        {
            get;
        }

        /// <summary>
        /// FTp/FTm and FBp/FBm follow the same p/m suffix pairing as the moment and shear pairs.
        /// </summary>
        IIntermediateResultList FTp
        {
            get;
        }

        IIntermediateResultList FTm
        {
            get;
        }

        IIntermediateResultList FBp
        {
            get;
        }

        IIntermediateResultList FBm
        {
            get;
        }

        /// <summary>
        /// FactorForRatingF stands alone, with no p/m counterpart.
        /// </summary>
        IIntermediateResultList FactorForRatingF
        {
            get;
        }
    }
}
