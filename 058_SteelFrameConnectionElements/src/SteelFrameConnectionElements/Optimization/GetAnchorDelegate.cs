namespace SteelFrameConnectionElements.Optimization
{
    // Reads the current anchor for the anchor optimization.
    public delegate global::ConnectionDesignFramework.Database.Anchor GetAnchorDelegate();
}
