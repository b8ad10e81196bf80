/*
 * Pile shapes; the default value 0 is Circular, while Undefined is -1.
 */
namespace MelviNix.BridgeFilter
{
    public enum EPileShape
    {
        Undefined = -1,
        
        Circular = 0,
        
        Square = 1,
        
        HType = 2
    }
}
