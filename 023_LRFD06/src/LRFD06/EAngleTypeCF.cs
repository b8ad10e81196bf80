/*
 * Cross-frame angle kind: equal legs are 0, unequal legs are 1.
 */
namespace LRFD06
{
    public enum EAngleTypeCF : int
    {
        EqualLeg = 0,
        UnequalLeg = 1
    }
}
