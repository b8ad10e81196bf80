/*
 * Weight-per-volume units; Convert divides a force factor by a cubed length factor.
 */
namespace UnitConversions
{
    public enum EUnitWeight
    {
        kgf_m3,
        N_m3,
        lbf_ft3
    }
}
