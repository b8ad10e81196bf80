/*
 * Force units; Convert.GetFactor maps each one to a Force.Factor lookup.
 */
namespace UnitConversions
{
    public enum EForce
    {
        ton,
        kgf,
        kN,
        N,
        kip,
        lbf,
    }
}
