/*
 * Pier column shapes with fixed integer codes 0 to 7; the default value is Circular.
 */
namespace MelviNix.BridgeFilter
{
    public enum EPierColumnType
    {
        Circular = 0,

        Rectangle = 1,

        RectChamfer = 2,

        RectFillet = 3,

        RectBevel = 4,

        Oval = 5,

        Variable = 6,

        BuildUp = 7
    }
}
