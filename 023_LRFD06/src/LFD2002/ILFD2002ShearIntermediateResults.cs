/*
 * Read-only shear intermediate lists: the D0 stiffener distance, coefficients C and k, Vp, and
 * LLIp/LLIn pairs for Vu and Vac, laid out like the Mu and Mac bending lists.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002ShearIntermediateResults
    {
        IIntermediateResultList DistanceBetweenTransverseStiffenersD0
        {
            get;
        }

        IIntermediateResultList WebBucklingCoefficientC
        {
            get;
        }

        IIntermediateResultList BucklingCoefficientK
        {
            get;
        }

        IIntermediateResultList Vp
        {
            get;
        }

        IIntermediateResultList Vu_LLIp
        {
            get;
        }

        IIntermediateResultList Vu_LLIn
        {
            get;
        }

        IIntermediateResultList Vac_LLIp
        {
            get;
        }

        IIntermediateResultList Vac_LLIn
        {
            get;
        }
    }
}
