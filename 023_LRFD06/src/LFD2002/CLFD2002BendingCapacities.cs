/*
 * Holds four moment rating factor lists per force, for LLIp and LLIn at the top and bottom flange.
 * The constructor sizes the base container with ForceCount and the slot count, and each property
 * reads its list from the base indexer by enum value.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    class CLFD2002BendingCapacities : CCapacities, ILFD2002BendingCapacities
    {
        private enum EBendingCapacities
        {
            /// <summary>
            /// Slots run 0 to 3 in this order. BENDING_CAPACITIES_COUNT follows the last slot, so
            /// it equals 4, the size passed to the base.
            /// </summary>
            BEND_CAP_RATING_P_T = 0,
            BEND_CAP_RATING_P_B,
            BEND_CAP_RATING_N_T,
            BEND_CAP_RATING_N_B,
            BENDING_CAPACITIES_COUNT,
        };

        public ICapacityList MomentRatingFactor_LLIn_TopFlange
        {
            get
            {
                return this[(int)LFD2002.CLFD2002BendingCapacities.EBendingCapacities.BEND_CAP_RATING_N_T];
            }
        }

        public ICapacityList MomentRatingFactor_LLIn_BottomFlange
        {
            get
            {
                return this[(int)LFD2002.CLFD2002BendingCapacities.EBendingCapacities.BEND_CAP_RATING_N_B];
            }
        }

        public ICapacityList MomentRatingFactor_LLIp_TopFlange
        {
            get
            {
                return this[(int)LFD2002.CLFD2002BendingCapacities.EBendingCapacities.BEND_CAP_RATING_P_T];
            }
        }

        public ICapacityList MomentRatingFactor_LLIp_BottomFlange
        {
            get
            {
                return this[(int)LFD2002.CLFD2002BendingCapacities.EBendingCapacities.BEND_CAP_RATING_P_B];
            }
        }

        public CLFD2002BendingCapacities(int ForceCount)
            : base(ForceCount, (int)EBendingCapacities.BENDING_CAPACITIES_COUNT)
		{
		}
    }
}
