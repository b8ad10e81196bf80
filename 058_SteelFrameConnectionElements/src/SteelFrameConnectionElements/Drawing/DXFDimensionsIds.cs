using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Ids of the horizontal brace details' support-side bolt dimensions (the variables their
    /// texts carry: edge distances across and along the angle) and of the section label leader.
    /// </summary>
    public static class DXFDimensionsIds
    {
        public const int BoltsSupportSideDist1DimId = dxfConnectionVarNames.SupportLeh;
        public const int BoltsSupportSideDist2DimId = dxfConnectionVarNames.SupportLeh;
        public const int BoltsSupportSideDist3DimId = dxfConnectionVarNames.SupportLev;
        public const int BoltsSupportSideDist4DimId = dxfConnectionVarNames.SupportLeh;
        public const int HssSectionId = 16;
    }
}
