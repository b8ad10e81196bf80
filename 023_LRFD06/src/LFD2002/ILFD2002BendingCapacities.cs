/*
 * Four read-only moment rating-factor capacity lists, one for each flange (top and bottom) under
 * each of the LLIp and LLIn cases.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002BendingCapacities
    {
        ICapacityList MomentRatingFactor_LLIp_TopFlange
        {
            get;
        }

        ICapacityList MomentRatingFactor_LLIp_BottomFlange
        {
            get;
        }

        ICapacityList MomentRatingFactor_LLIn_TopFlange
        {
            get;
        }

        ICapacityList MomentRatingFactor_LLIn_BottomFlange
        {
            get;
        }
    }
}
