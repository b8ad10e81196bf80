/*
 * Two shaft section shapes with codes 0 and 1; the default is Circular.
 */
namespace MelviNix.BridgeFilter
{
    public enum EShaftType
    {
        Circular = 0,

        Rectangular = 1
    }
}
