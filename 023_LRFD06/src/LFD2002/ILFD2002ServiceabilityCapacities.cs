/*
 * Serviceability counterpart of the bending capacities: the same four read-only rating-factor
 * lists for LLIp and LLIn on each flange.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002ServiceabilityCapacities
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
