namespace SteelFrameConnectionElements.Optimization
{
    // Declared by package 1 so that the rest of 058 compiles; its callers give the signature. Package 3 (issue 16).
    public delegate void SetAnchorDelegate(global::ConnectionDesignFramework.Database.Anchor Value);
}
