/*
 * Length units; Convert.GetFactor resolves each through Length.Factor with a matching EUnits.
 */
namespace UnitConversions
{
    public enum ELength
    {
        m,
        cm,
        mm,
        ft,
        In,
    }
}
