/*
 * Pier component kinds as integer codes; Strut is 5, so the value 4 has no name.
 */
namespace MelviNix.BridgeFilter
{
    public enum EPierComponentType
    {
        Cap = 0,
        
        Column = 1,
        
        Footing = 2,
        
        Pile = 3,
        
        Strut = 5
    }
}
