namespace SteelFrameConnectionElements.Optimization
{
    // Reads the current anchor diameter for the diameter optimization.
    public delegate AnchorDiameterSize TOnGetEAnchorDiameter();
}
