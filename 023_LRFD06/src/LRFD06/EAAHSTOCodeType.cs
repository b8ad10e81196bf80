/*
 * Explicit values run from -2 to 2, so zero is AASHTO_2015_6, not the first member.
 */
namespace LRFD06
{
    public enum EAAHSTOCodeType : int
    {
        AASHTO_2006 = -2,
        Interim_2008 = -1,
        AASHTO_2015_6 = 0,
        AASHTO_2016_7 = 1,
        AASHTO_2017_8 = 2
    }
}
