namespace SteelFrameConnectionElements.Optimization
{
    // Sets the anchor that the anchor optimization tries.
    public delegate void SetAnchorDelegate(global::ConnectionDesignFramework.Database.Anchor Value);
}
