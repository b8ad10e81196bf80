/*
 * Holds every LRFD06 result container for one member design, each sized from the number of forces
 * in the list it is given. Capacity containers are kept in typed fields and also placed into the
 * base's Capacities slots at the fixed indices below, while intermediate result containers live
 * only in fields. The read-only properties return those same field objects through their
 * interfaces, so data written through a property and through the matching Capacities slot lands in
 * one object. Every container is created in the constructor and held in a readonly field.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	internal class CLRFD06MemberDesignResults : CMemberDesignResults<ILRFDForce,ILRFDForceList>, ILRFD06MemberDesignResults
    {
        /// <summary>
        /// Slot indices into the base Capacities collection, one per capacity container; they run
        /// from 0 to 10 with no gaps.
        /// </summary>
        private const int GENERAL_CAPACITIES = 0;
        private const int CONSTRUCTIBILITY_CAPACITIES = 1;
        private const int SECTION_LIMITS_CAPACITIES = 2;
        private const int SERVICE_CAPACITIES = 3;
        private const int FATIGUE_CAPACITIES = 4;
        private const int STRENGTH_CAPACITIES = 5;
        private const int FLEXURALPOS_CAPACITIES = 6;
        private const int FLEXURALNEG_CAPACITIES = 7;
        private const int SHEAR_CAPACITIES = 8;
        private const int APPENDIX_B6_CAPACITIES = 9;
        private const int CF_CAPACITIES = 10;
        /// <summary>
        /// Equals one past the highest slot, CF_CAPACITIES = 10.
        /// </summary>
        private const int TOTAL_CAPACITIES = 11;
		/// <summary>
		/// There are twelve intermediate results containers. None of them is stored in Capacities,
		/// so they are reached only through the properties below.
		/// </summary>
		private readonly CLRFD06BasicIntermediateResults mBasicIntermediateResults;
        private readonly CLRFD06GeneralIntermediateResults mGeneralIntermediateResults;
        private readonly CLRFD06ConstructibilityIntermediateResults mConstructibilityIntermediateResults;
        private readonly CLRFD06StrengthIntermediateResults mStrengthIntermediateResults;
        private readonly CLRFD06FlexuralPosIntermediateResults mFlexuralPosIntermediateResults;
        private readonly CLRFD06FlexuralIntermediateResults mFlexuralIntermediateResults;
        private readonly CLRFD06ShearIntermediateResults mShearIntermediateResults;
        private readonly CLRFD06FatigueIntermediateResults mFatigueIntermediateResults;
        private readonly CLRFD06AppendixA6IntermediateResults mAppendixA6IntermediateResults;
        private readonly CLRFD06AppendixB6IntermediateResults mAppendixB6IntermediateResults;
        private readonly CLRFD06LoadRatingIntermediateResults mLoadRatingIntermediateResults;
        private readonly CLRFD06CrossFramesIntermediateResults mCrossFramesIntermediateResults;
        /// <summary>
        /// There are eleven capacity containers, and the constructor also places each one in its
        /// Capacities slot.
        /// </summary>
        private readonly CLRFD06GeneralCapacities mGeneralCapacities;
        private readonly CLRFD06ConstructibilityCapacities mConstructibilityCapacities;
        private readonly CLRFD06SectionLimitsCapacities mSectionLimitsCapacities;
        private readonly CLRFD06ServiceCapacities mServiceCapacities;
        private readonly CLRFD06FatigueCapacities mFatigueCapacities;
        private readonly CLRFD06StrengthCapacities mStrengthCapacities;
        private readonly CLRFD06FlexuralPosCapacities mFlexuralPosCapacities;
        private readonly CLRFD06FlexuralNegCapacities mFlexuralNegCapacities;
        private readonly CLRFD06ShearCapacities mShearCapacities;
        private readonly CLRFD06AppendixB6Capacities mAppendixB6Capacities;
        private readonly CLRFD06CrossFramesCapacities mCrossFramesCapacities;

        #region ILRFD06MemberDesignResults Members

        /// <summary>
        /// The 11 passed to the base matches TOTAL_CAPACITIES. Every container is given
        /// Forces.Count, for example 3 when the list holds three forces. Adding a capacity
        /// container needs a new index constant, a larger slot count here and a store into that
        /// slot.
        /// </summary>
        public CLRFD06MemberDesignResults(ILRFDForceList Forces) : base(Forces, 11)
        {
            // Create the intermediate results containers
			mBasicIntermediateResults = new CLRFD06BasicIntermediateResults(Forces.Count);
            mGeneralCapacities = new CLRFD06GeneralCapacities(Forces.Count);
            // Each capacity container is stored right after it is created, so its Capacities slot
            // and its field refer to the same object.
            this.Capacities[GENERAL_CAPACITIES] = mGeneralCapacities;
            // Intermediate result containers are created next to their capacity counterparts but
            // are not stored in Capacities.
            mGeneralIntermediateResults = new CLRFD06GeneralIntermediateResults(Forces.Count);
            mConstructibilityCapacities = new CLRFD06ConstructibilityCapacities(Forces.Count);
            this.Capacities[CONSTRUCTIBILITY_CAPACITIES] = mConstructibilityCapacities;
            mConstructibilityIntermediateResults = new CLRFD06ConstructibilityIntermediateResults(Forces.Count);
            // Section limits and service have capacity containers only; no intermediate results
            // container is created for them.
            mSectionLimitsCapacities = new CLRFD06SectionLimitsCapacities(Forces.Count);
            this.Capacities[SECTION_LIMITS_CAPACITIES] = mSectionLimitsCapacities;
            mServiceCapacities = new CLRFD06ServiceCapacities(Forces.Count);
            this.Capacities[SERVICE_CAPACITIES] = mServiceCapacities;
            mFatigueCapacities = new CLRFD06FatigueCapacities(Forces.Count);
            this.Capacities[FATIGUE_CAPACITIES] = mFatigueCapacities;
            mFatigueIntermediateResults = new CLRFD06FatigueIntermediateResults(Forces.Count);
            mStrengthCapacities = new CLRFD06StrengthCapacities(Forces.Count);
            this.Capacities[STRENGTH_CAPACITIES] = mStrengthCapacities;
            mStrengthIntermediateResults = new CLRFD06StrengthIntermediateResults(Forces.Count);
            mFlexuralPosCapacities = new CLRFD06FlexuralPosCapacities(Forces.Count);
            this.Capacities[FLEXURALPOS_CAPACITIES] = mFlexuralPosCapacities;
            mFlexuralPosIntermediateResults = new CLRFD06FlexuralPosIntermediateResults(Forces.Count);
            mFlexuralNegCapacities = new CLRFD06FlexuralNegCapacities(Forces.Count);
            this.Capacities[FLEXURALNEG_CAPACITIES] = mFlexuralNegCapacities;
            // No negative-flexure intermediate container exists; this one is created right after
            // the negative flexural capacities.
            mFlexuralIntermediateResults = new CLRFD06FlexuralIntermediateResults(Forces.Count);
            mShearCapacities = new CLRFD06ShearCapacities(Forces.Count);
            this.Capacities[SHEAR_CAPACITIES] = mShearCapacities;
            mShearIntermediateResults = new CLRFD06ShearIntermediateResults(Forces.Count);
            // Like the basic results, Appendix A6 has intermediate results only and no capacity
            // slot.
            mAppendixA6IntermediateResults = new CLRFD06AppendixA6IntermediateResults(Forces.Count);
            mAppendixB6Capacities = new CLRFD06AppendixB6Capacities(Forces.Count);
            this.Capacities[APPENDIX_B6_CAPACITIES] = mAppendixB6Capacities;
            mAppendixB6IntermediateResults = new CLRFD06AppendixB6IntermediateResults(Forces.Count);
            // Load rating likewise has intermediate results only.
            mLoadRatingIntermediateResults = new CLRFD06LoadRatingIntermediateResults(Forces.Count);
            mCrossFramesCapacities = new CLRFD06CrossFramesCapacities(Forces.Count);
            // Fills the last slot, 10, so every index from 0 to 10 is set before the constructor
            // returns.
            this.Capacities[CF_CAPACITIES] = mCrossFramesCapacities;
            mCrossFramesIntermediateResults = new CLRFD06CrossFramesIntermediateResults(Forces.Count);
        }

        /// <summary>
        /// Each property returns the field created in the constructor, typed as its interface, and
        /// repeated calls give the same object.
        /// </summary>
        public ILRFD06BasicIntermediateResults BasicIntermediateResults
        {
            get { return mBasicIntermediateResults; }
        }

        /// <summary>
        /// This is the same object as Capacities[GENERAL_CAPACITIES], so a write through either
        /// path is visible through both.
        /// </summary>
        public ILRFD06GeneralCapacities GeneralCapacities
        {
            get { return mGeneralCapacities; }
        }

        public ILRFD06GeneralIntermediateResults GeneralIntermediateResults
        {
            get { return mGeneralIntermediateResults; }
        }

        public ILRFD06ConstructibilityCapacities ConstructibilityCapacities
        {
            get { return mConstructibilityCapacities; }
        }

        public ILRFD06ConstructibilityIntermediateResults ConstructibilityIntermediateResults
        {
            get { return mConstructibilityIntermediateResults; }
        }

        public ILRFD06SectionLimitsCapacities SectionLimitsCapacities
        {
            get { return mSectionLimitsCapacities; }
        }

        public ILRFD06ServiceCapacities ServiceCapacities
        {
            get { return mServiceCapacities; }
        }

        public ILRFD06FatigueCapacities FatigueCapacities
        {
            get { return mFatigueCapacities; }
        }

        public ILRFD06StrengthCapacities StrengthCapacities
        {
            get { return mStrengthCapacities; }
        }

        public ILRFD06StrengthIntermediateResults StrengthIntermediateResults
        {
            get { return mStrengthIntermediateResults; }
        }

        public ILRFD06FlexuralPosCapacities FlexuralPosCapacities
        {
            get { return mFlexuralPosCapacities; }
        }

        public ILRFD06FlexuralPosIntermediateResults FlexuralPosIntermediateResults
        {
            get { return mFlexuralPosIntermediateResults; }
        }

        /// <summary>
        /// The same object as the slot at FLEXURALNEG_CAPACITIES = 7.
        /// </summary>
        public ILRFD06FlexuralNegCapacities FlexuralNegCapacities
        {
            get { return mFlexuralNegCapacities; }
        }

        /// <summary>
        /// Backed by the container created just after the negative flexural capacities.
        /// </summary>
        public ILRFD06FlexuralIntermediateResults FlexuralIntermediateResults
        {
            get { return mFlexuralIntermediateResults; }
        }

        public ILRFD06ShearCapacities ShearCapacities
        {
            get { return mShearCapacities; }
        }

        public ILRFD06ShearIntermediateResults ShearIntermediateResults
        {
            get { return mShearIntermediateResults; }
        }
       
        public ILRFD06FatigueIntermediateResults FatigueIntermediateResults
        {
            get { return mFatigueIntermediateResults; }
        }

        /// <summary>
        /// Appendix A6 results have no matching capacities property.
        /// </summary>
        public ILRFD06AppendixA6IntermediateResults AppendixA6IntermediateResults
        {
            get { return mAppendixA6IntermediateResults; }
        }

        public ILRFD06AppendixB6Capacities AppendixB6Capacities
        {
            get { return mAppendixB6Capacities; }
        }

        public ILRFD06AppendixB6IntermediateResults AppendixB6IntermediateResults
        {
            get { return mAppendixB6IntermediateResults; }
        }

        public ILRFD06LoadRatingIntermediateResults LoadRatingIntermediateResults
        {
            get { return mLoadRatingIntermediateResults; }
        }

        /// <summary>
        /// Returns the container stored in the last Capacities slot, index 10.
        /// </summary>
        public ILRFD06CrossFramesCapacities CrossFramesCapacities
        {
            get { return mCrossFramesCapacities; }
        }

        /// <summary>
        /// Like the other intermediate results, this container is reachable only here and not
        /// through Capacities.
        /// </summary>
        public ILRFD06CrossFramesIntermediateResults CrossFramesIntermediateResults
        {
            get { return mCrossFramesIntermediateResults; }
        }

        #endregion
    }
}
