namespace SteelFrameConnectionElements.Definitions
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 2 (issue 15).
    public class TAnchorBoltGeometry : TBoltGeometry
    {
    }
}
