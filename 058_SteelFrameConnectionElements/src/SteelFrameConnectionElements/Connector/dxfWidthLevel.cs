using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Line widths of the web angle cleat details: inner lines normal, outlines heavy.
    /// </summary>
    public static class dxfWidthLevel
    {
        public const int DRAW_WIDTH_LEVEL_LINES = (int)DxfDrawingValues.LineWidthNormal;
        public const int DRAW_WIDTH_LEVEL_BORDER = (int)LineWidth.Heavy;
    }
}
