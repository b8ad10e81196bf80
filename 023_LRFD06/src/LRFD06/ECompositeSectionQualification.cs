/*
 * Unknown is 2, so the default zero value reads as Compact.
 */
namespace LRFD06
{
    public enum ECompositeSectionQualification : int
    {
        Unknown = 2,
        Compact = 0,
        NonCompact = 1
    }
}
