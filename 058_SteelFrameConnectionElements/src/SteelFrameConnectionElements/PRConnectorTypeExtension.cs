/*
 * True only for Angle, so Flat and any other cast value give false.
 */
namespace SteelFrameConnectionElements
{
    public static class PRConnectorTypeExtension
    {
        public static bool IsAngleConnector(this PRConnectorType s)
        {
            return s == PRConnectorType.Angle;
        }
    }
}
