namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// The weld groups of a gusseted base plate that anchors are assigned to: the support's own
    /// welds (first, the starting candidate) and the left and right gusset welds.
    /// </summary>
    public enum WeldGroupPosition
    {
        Center,
        Left,
        Right
    }
}
