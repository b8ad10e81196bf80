/*
 * Selects LeftBeam (0) or RightBeam (1); an unset value reads as LeftBeam.
 */
namespace EvdaDex
{
    public enum EJointMemberType : int
    {
        LeftBeam = 0,
        RightBeam = 1,
    }
}
