/*
 * Groups an LFD2002 member's results by topic: general, bending, shear, stiffener and
 * serviceability. Bending, shear and serviceability each have both intermediate-result and
 * capacity interfaces, while general and stiffener have only intermediate results.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// The generic arguments fix the force and force-list types to ILRFDForce and ILRFDForceList.
    /// </summary>
    public interface ILFD2002MemberDesignResults : IMemberDesignResults<LRFDSteelDesignLibrary.ILRFDForce, LRFDSteelDesignLibrary.ILRFDForceList>
    {
        ILFD2002GeneralIntermediateResults GeneralIntermediateResults
        {
            get;
        }

        ILFD2002BendingCapacities BendingCapacities
        {
            get;
        }

        ILFD2002BendingIntermediateResults BendingIntermediateResults
        {
            get;
        }

        ILFD2002ShearIntermediateResults ShearIntermediateResults
        {
            get;
        }

        ILFD2002ShearCapacities ShearCapacities
        {
            get;
        }

        ILFD2002StiffenerIntermediateResults StiffenerResults
        {
            get;
        }

        ILFD2002ServiceabilityIntermediateResults ServiceabilityIntermediateResults
        {
            get;
        }

        ILFD2002ServiceabilityCapacities ServiceabilityCapacities
        {
            get;
        }
    }
}
