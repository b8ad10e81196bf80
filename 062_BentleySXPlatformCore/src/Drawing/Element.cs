namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>
    /// What a drawing command (IDXFDrawer.Begin ... End) makes of its vertices; also the kinds of
    /// command that IDXFDrawer.Disable switches off. The numbers are those 058's DxfDrawingValues gives.
    /// </summary>
    public enum Element
    {
        /// <summary>A point at each vertex.</summary>
        Points,
        /// <summary>A segment for each pair of vertices.</summary>
        Lines,
        /// <summary>An open polyline through the vertices.</summary>
        LineStrip,
        /// <summary>A closed outline through the vertices.</summary>
        LineLoop,
        /// <summary>A filled polygon.</summary>
        SolidPolygon,
        /// <summary>The pending texts at each vertex.</summary>
        Text,
        /// <summary>An arc about each vertex (Radius, Angles).</summary>
        Arc,
        /// <summary>An arc with arrowheads about each vertex.</summary>
        ArrowArc,
        /// <summary>A leader line ending in its text.</summary>
        Leader,
        /// <summary>A circle outline about each vertex (Radius).</summary>
        Circle,
        /// <summary>A filled circle about each vertex.</summary>
        SolidCircle,
        /// <summary>An ellipse outline about each vertex (both radii).</summary>
        Ellipse,
        /// <summary>A dimension between each pair of vertices.</summary>
        Dimension
    }
}
