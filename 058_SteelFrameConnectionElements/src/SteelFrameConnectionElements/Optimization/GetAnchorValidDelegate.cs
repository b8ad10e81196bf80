namespace SteelFrameConnectionElements.Optimization
{
    // Tells the anchor optimization whether its current step is valid.
    public delegate bool GetAnchorValidDelegate();
}
