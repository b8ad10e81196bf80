/*
 * Holds a member's design results, grouped as general, bending, shear, stiffener and
 * serviceability, with every result object sized by the number of forces. The constructor passes
 * TOTAL_CAPACITIES to the base as the slot count, then stores the bending, shear and
 * serviceability capacity objects in the inherited Capacities slots named by the private enum. The
 * intermediate-result objects live only in fields. Read-only properties expose each object through
 * its interface, so the capacity instances returned here are the same ones stored in Capacities.
 */
using System;
using System.Linq;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
namespace LFD2002
{
    internal class CLFD2002MemberDesignResults : CMemberDesignResults<ILRFDForce, ILRFDForceList>, ILFD2002MemberDesignResults
    {
        /// <summary>
        /// BENDING_CAPACITIES, SHEAR_CAPACITIES and SERVICE_CAPACITIES (0, 1, 2) index Capacities;
        /// TOTAL_CAPACITIES (3) is the slot count, so a new capacity group must go before it.
        /// </summary>
        private enum EDesignResultsEnum
        {
            BENDING_CAPACITIES,
            SHEAR_CAPACITIES,
            SERVICE_CAPACITIES,
            TOTAL_CAPACITIES,
        }

        private readonly CLFD2002GeneralIntermediateResults mGeneralIntermediateResults;

        private readonly CLFD2002BendingIntermediateResults mBendingIntermediateResults;
        private readonly CLFD2002ShearIntermediateResults mShearIntermediateResults;
        private readonly CLFD2002StiffenerIntermediateResults mStiffenerResults;

        private readonly CLFD2002ServiceabilityIntermediateResults mServiceIntermediateResults;

        private readonly CLFD2002BendingCapacities mBendingCapacities;
        private readonly CLFD2002ShearCapacities mShearCapacities;
        private readonly CLFD2002ServiceabilityCapacities mServiceCapacities;

        /// <summary>
        /// Forces must not be null, since Forces.Count sizes every result object.
        /// </summary>
        public CLFD2002MemberDesignResults(ILRFDForceList Forces)
            : base(Forces, (int)EDesignResultsEnum.TOTAL_CAPACITIES)
        {
            mGeneralIntermediateResults = new CLFD2002GeneralIntermediateResults(Forces.Count);

            mBendingCapacities = new CLFD2002BendingCapacities(Forces.Count);
            // Putting the object in its slot lets base-class code reach it; a slot that is never
            // assigned stays unset.
            Capacities[(int)EDesignResultsEnum.BENDING_CAPACITIES] = mBendingCapacities;
            mBendingIntermediateResults = new CLFD2002BendingIntermediateResults(Forces.Count);

            mShearCapacities = new CLFD2002ShearCapacities(Forces.Count);
            Capacities[(int)EDesignResultsEnum.SHEAR_CAPACITIES] = mShearCapacities;
            mShearIntermediateResults = new CLFD2002ShearIntermediateResults(Forces.Count);
            // Stiffener results, like the general results, have no Capacities slot and are
            // reachable only through their property.
            mStiffenerResults = new CLFD2002StiffenerIntermediateResults(Forces.Count);

            mServiceCapacities = new CLFD2002ServiceabilityCapacities(Forces.Count);
            Capacities[(int)EDesignResultsEnum.SERVICE_CAPACITIES] = mServiceCapacities;
            mServiceIntermediateResults = new CLFD2002ServiceabilityIntermediateResults(Forces.Count);
        }

        public ILFD2002GeneralIntermediateResults GeneralIntermediateResults => mGeneralIntermediateResults;

        public ILFD2002BendingCapacities BendingCapacities => mBendingCapacities;
        public ILFD2002BendingIntermediateResults BendingIntermediateResults => mBendingIntermediateResults;

        public ILFD2002ShearIntermediateResults ShearIntermediateResults => mShearIntermediateResults;
        public ILFD2002ShearCapacities ShearCapacities => mShearCapacities;
        public ILFD2002StiffenerIntermediateResults StiffenerResults => mStiffenerResults;

        public ILFD2002ServiceabilityIntermediateResults ServiceabilityIntermediateResults => mServiceIntermediateResults;
        public ILFD2002ServiceabilityCapacities ServiceabilityCapacities => mServiceCapacities;
    }
}
