namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Where a single plate connector is drawn: on the left or right beam of a splice (locations
    /// 1 and 2), or in a quadrant of a gusset joint, as the beam-side connector locations GussetJoint
    /// gives them (upper right 9, upper left 11, lower left 13, lower right 15).
    /// </summary>
    public enum ConnectionViews
    {
        Left = 1,
        Right = 2,
        TopRight = 9,
        TopLeft = 11,
        BottomLeft = 13,
        BottomRight = 15
    }
}
