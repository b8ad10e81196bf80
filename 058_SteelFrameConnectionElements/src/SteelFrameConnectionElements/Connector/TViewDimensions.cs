namespace SteelFrameConnectionElements.Connector
{
    // Declared by package 1 so that the rest of 058 compiles; its callers give the signature. Package 2 (issue 15).
    public delegate double TViewDimensions();
}
