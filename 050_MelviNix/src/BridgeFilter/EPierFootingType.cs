/*
 * Three footing layouts numbered 0 to 2; the default value is RectangleIsolated.
 */
namespace MelviNix.BridgeFilter
{
    public enum EPierFootingType
    {
        RectangleIsolated = 0,

        RectangleCombined = 1,

        RectangleCombinedCrashWall = 2
    }
}
