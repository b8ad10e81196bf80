/*
 * Shear rating-factor capacity lists, one for LLIp and one for LLIn.
 */
using SteelDesignLibrary;

namespace LFD2002
{
    public interface ILFD2002ShearCapacities
    {
        ICapacityList ShearRatingFactor_LLIp
        {
            get;
        }

        ICapacityList ShearRatingFactor_LLIn
        {
            get;
        }
    }
}
