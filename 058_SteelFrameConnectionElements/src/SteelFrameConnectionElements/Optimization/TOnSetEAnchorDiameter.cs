namespace SteelFrameConnectionElements.Optimization
{
    // Sets the anchor diameter that the diameter optimization tries.
    public delegate void TOnSetEAnchorDiameter(AnchorDiameterSize Value);
}
