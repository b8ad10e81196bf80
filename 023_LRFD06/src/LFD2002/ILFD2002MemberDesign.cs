using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Designs a member for a force list under the LFD 2002 criteria.
    /// </summary>
    public interface ILFD2002MemberDesign : IMemberDesign<ILFD2002MemberDesignCriteria, ILRFDForce, ILRFDForceList, ILFD2002MemberDesignResults>
    {
    }
}
