/*
 * Stress units; Convert divides a force factor by a squared length factor.
 */
namespace UnitConversions
{
    public enum EStress
    {
        Pa,
        kPa,
        MPa,
        kgf_cm2,
        ksi,
        psi,
    }
}
