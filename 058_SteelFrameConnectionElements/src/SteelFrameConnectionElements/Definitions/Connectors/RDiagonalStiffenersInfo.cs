namespace SteelFrameConnectionElements.Definitions.Connectors
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 3 (issue 16).
    public struct RDiagonalStiffenersInfo
    {
    }
}
