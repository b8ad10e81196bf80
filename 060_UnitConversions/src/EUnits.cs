/*
 * Declaration order matters: Units.CurrentAsInteger casts a member to index the twelve-entry
 * factor arrays.
 */
namespace UnitConversions
{
    public enum EUnits
    {
        ton_m,
        kg_m,
        ton_cm,
        kg_cm,
        kip_ft,
        lb_ft,
        kip_in,
        lb_in,
        kN_m,
        N_m,
        kN_mm,
        N_mm
    }
}
