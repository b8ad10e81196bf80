/*
 * Stores eleven service-limit capacity lists in the CCapacities base and exposes each one through
 * a named read-only property. The private enum supplies both the slot indexes and the slot count
 * passed to the base constructor, so each getter is just an indexer lookup with one enum value.
 */
using System;
using SteelDesignLibrary;

namespace LRFD06
{
    internal class CLRFD06ServiceCapacities : CCapacities, ILRFD06ServiceCapacities
    {
        /// <summary>
        /// ForceCount is forwarded unchanged; the second argument, 11 from
        /// SERVICE_CAPACITIES_COUNT, is passed as the number of capacity slots.
        /// </summary>
        public CLRFD06ServiceCapacities(Int32 ForceCount)
            : base(ForceCount, (Int32)EServiceCapacities.SERVICE_CAPACITIES_COUNT)
        {}

        #region Enumerators

        /// <summary>
        /// Values run from 0 to 10 without gaps, and COUNT equals the number of checks. A new check
        /// therefore needs the next index and COUNT raised by one; otherwise its index would fall
        /// outside the count given to the base.
        /// </summary>
        private enum EServiceCapacities : int
        {
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1 = 0,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2 = 1,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_3_BOTTOM = 2,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_3_TOP = 3,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4 = 4,
            /// <summary>
            /// Tub variants come in left/right pairs for checks 1, 2 and 4; check 3 is split into
            /// bottom and top instead and has no tub form.
            /// </summary>
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1_LEFT_TUB = 5,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1_RIGHT_TUB = 6,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2_LEFT_TUB = 7,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2_RIGHT_TUB = 8,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4_LEFT_TUB = 9,
            SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4_RIGHT_TUB = 10,

            SERVICE_CAPACITIES_COUNT = 11
        }

        #endregion

        #region ILRFD06ServiceCapacities Members

        public ICapacityList Check_6_10_4_2_2_1
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1]; }
        }

        public ICapacityList Check_6_10_4_2_2_2
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2]; }
        }

        public ICapacityList Check_6_10_4_2_2_3_Bottom
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_3_BOTTOM]; }
        }

        public ICapacityList Check_6_10_4_2_2_3_Top
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_3_TOP]; }
        }

        public ICapacityList Check_6_10_4_2_2_4
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4]; }
        }

        public ICapacityList Check_6_10_4_2_2_1_LeftTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1_LEFT_TUB]; }
        }

        public ICapacityList Check_6_10_4_2_2_1_RightTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_1_RIGHT_TUB]; }
        }

        public ICapacityList Check_6_10_4_2_2_2_LeftTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2_LEFT_TUB]; }
        }

        public ICapacityList Check_6_10_4_2_2_2_RightTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_2_RIGHT_TUB]; }
        }

        public ICapacityList Check_6_10_4_2_2_4_LeftTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4_LEFT_TUB]; }
        }

        /// <summary>
        /// Example: the right-tub form of check 4 casts to 10, the last index below the count of
        /// 11.
        /// </summary>
        public ICapacityList Check_6_10_4_2_2_4_RightTub
        {
            get { return this[(Int32)EServiceCapacities.SERVICE_CAPACITIES_CHECK_6_10_4_2_2_4_RIGHT_TUB]; }
        }

        #endregion
    }
}
