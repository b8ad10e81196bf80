namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The drawing locations of a gusset joint's braces (GussetJoint numbers them 5 to 8), by
    /// quadrant, as a brace's connector compares its Location with them.
    /// </summary>
    public static class ConnectionLocation
    {
        public const int TopRight = 5;
        public const int TopLeft = 6;
        public const int BottomLeft = 7;
        public const int BottomRight = 8;
    }
}
