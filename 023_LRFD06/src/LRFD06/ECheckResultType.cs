/*
 * Check outcome; Unknown is zero, so a default value reads as Unknown.
 */
namespace LRFD06
{
    public enum ECheckResultType : int
    {
        Unknown = 0,
        Fail = 1,
        Pass = 2,
    }
}
