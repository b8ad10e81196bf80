/*
 * Force-times-length units; Convert multiplies the matching force and length factors for each.
 */
namespace UnitConversions
{    
    public enum EMoment
    {
        tonm,
        kgfm,
        toncm,
        kgfcm,
        kipft,
        lbft,
        kipin,
        lbfin,
        kNm,
        Nm,
        kNmm,
        Nmm
    }
}
