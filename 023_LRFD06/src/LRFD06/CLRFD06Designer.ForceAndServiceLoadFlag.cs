/*
 * Part of the LRFD06 designer that turns the stored force's limit state into a numeric flag: 1.0
 * for the four service limit states, 0.0 for every other one.
 */
using SteelDesignLibrary;

using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        // Member Variables
        private readonly ILRFDForce mForce;

        // Methods
        private double? GetIsServiceLoad()
        {
            // Only Service_1 through Service_4 count as service loads; any other limit state falls
            // through to 0.0.
            if (mForce.LimitState == ELimitState.Service_1 || mForce.LimitState == ELimitState.Service_2 ||
                mForce.LimitState == ELimitState.Service_3 || mForce.LimitState == ELimitState.Service_4)
            {
                return 1.0;
            }
            return 0.0;
        }
    }
}
