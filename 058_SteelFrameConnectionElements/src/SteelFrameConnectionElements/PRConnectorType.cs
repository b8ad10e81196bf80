/*
 * Names the two connector forms; IsAngleConnector tests for Angle.
 */
namespace SteelFrameConnectionElements
{
    public enum PRConnectorType
    {
        Flat,
        Angle
    }
}
