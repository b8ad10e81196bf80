using SteelDesignLibrary;
using NORSOKSteelDesign;

namespace NORSOK_N_004
{
    /// <summary>
    /// Design of one member: its criteria, and Design runs every NORSOK check for a force list.
    /// </summary>
    public interface INORSOKMemberDesign : IMemberDesign<INORSOKMemberDesignCriteria, INORSOKForce, INORSOKForceList, INORSOKMemberDesignResults>
    {
    }
}
