/*
 * Area units that Convert.GetFactor maps to squared length factors.
 */
namespace UnitConversions
{
    public enum EArea
    {
        m2,
        cm2,
        mm2,
        ft2,
        in2,
    }
}
