/*
 * Declares callback signatures that draw into an IDxf target or return a view type, a position or
 * a yes/no condition, plus internal enums naming three drawing views and the two beam flanges.
 */
namespace ConnectionDesignFramework.Joint
{
    public delegate void TDrawBuilder(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int TabIndex);

    public delegate void TDrawProcedure(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf);

    public delegate void TDrawTitleView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, string Title);

    public delegate void TDrawView(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf);

    public delegate SteelFrameConnectionElements.ViewType TDrawDistance();

    public delegate double TDrawPosition();

    public delegate bool TDrawCondition();

    internal enum DxfDrawingView
    {
        Top,

        Lateral,

        Front
    }

    internal enum BeamFlangeLocation
    {
        Top,

        Bottom
    }
}
