/*
 * Stiffener results kept as required/present pairs (transverse flag, longitudinal count, and
 * transverse spacing as maximum versus actual), so each requirement can be read against what the
 * section has.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002StiffenerIntermediateResults
    {
        IIntermediateResultList IsTransverseStiffenerRequired
        {
            get;
        }

        IIntermediateResultList IsTransverseStiffenerPresent
        {
            get;
        }

        IIntermediateResultList NoOfLongitudinalStiffenerRequired
        {
            get;
        }

        IIntermediateResultList NoOfLongitudinalStiffenerPresent
        {
            get;
        }

        IIntermediateResultList MaxSpacingOfTransverseStiffeners
        {
            get;
        }

        IIntermediateResultList ActualSpacingOfTransverseStiffeners
        {
            get;
        }
    }
}
