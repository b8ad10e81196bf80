/*
 * Declares DXF rendering types. The callback signatures cover arrowheads, dimension text, line
 * sets and point sets. Enums name the file sections and two graph quadrants. IDXFRender exposes a
 * render's commands, limits, layers and layer names, and its quadrant.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public delegate void DrawArrowHeadDelegate(TVertex vertex, xyz v1, xyz v2, xyz v3);
    public delegate void DrawDimTextDelegate(xyz location, TextData textData);
    public delegate void DrawLinesDelegate(xyz[] locations, Element option);
    public delegate void DrawPointsDelegate(xyz[] locations);

    public enum DxfFileSection
    {
        General,
        Entities,
        Dimensions,
        Blocks
    }

    public enum GraphQuadrant
    {
        QuadrantI,
        QuadrantIV
    }

    public interface IDXFRender
    {
        Command[] Commands { get; }
        RLimits Limits { get; }
        ILayer[] Layers { get; }
        string[] LayersToString { get; }
        GraphQuadrant GraphQadrant { get; }
    }
}
