namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Fixed values the 3D drawers share.
    /// </summary>
    public static class CommonValues
    {
        public const double DegreesInRightAngle = 90.0;
    }
}
