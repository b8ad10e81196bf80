/*
 * Exposes four serviceability moment rating-factor capacity lists, for positive and negative live
 * load at the top and bottom flange, as named views over slots of the CCapacities base. Each slot
 * is picked by its position in a private enum, and the constructor gives the base the force count
 * and the enum's count member.
 */
using SteelDesignLibrary;


namespace LFD2002
{
    internal class CLFD2002ServiceabilityCapacities : CCapacities, ILFD2002ServiceabilityCapacities
    {
        #region ILFRDServiceabilityCapacities Members


        public ICapacityList MomentRatingFactor_LLIn_TopFlange { get { return this[(int)EBendingCapacities.SERV_CAP_RATING_N_T]; } }
        public ICapacityList MomentRatingFactor_LLIn_BottomFlange { get { return this[(int)EBendingCapacities.SERV_CAP_RATING_N_B]; } }
        public ICapacityList MomentRatingFactor_LLIp_TopFlange { get { return this[(int)EBendingCapacities.SERV_CAP_RATING_P_T]; } }
        public ICapacityList MomentRatingFactor_LLIp_BottomFlange { get { return this[(int)EBendingCapacities.SERV_CAP_RATING_P_B]; } }

        #endregion

        #region EBendingCapacities enum
        private enum EBendingCapacities : int
        {
            SERV_CAP_RATING_P_T = 0,
            SERV_CAP_RATING_P_B = 1,
            SERV_CAP_RATING_N_T = 2,
            SERV_CAP_RATING_N_B = 3,
            /// <summary>
            /// Equals the number of slots (0 to 3), so a new slot goes before it and raises it by
            /// one.
            /// </summary>
            SERV_CAPACITIES_COUNT = 4
        }; 
        #endregion
        #region ILFRDServiceabilityCapacities Members


        public CLFD2002ServiceabilityCapacities( int ForceCount) : base(ForceCount, (int)EBendingCapacities.SERV_CAPACITIES_COUNT) { }

        #endregion

    }
}
