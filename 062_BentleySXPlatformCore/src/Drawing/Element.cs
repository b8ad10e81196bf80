namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>
    /// What a drawing command (IDXFDrawer.Begin ... End) makes of its vertices; also the kinds of
    /// command that IDXFDrawer.Disable switches off.
    /// </summary>
    public enum Element
    {
        /// <summary>A segment for each pair of vertices.</summary>
        Lines,
        /// <summary>An open polyline through the vertices.</summary>
        LineStrip,
        /// <summary>A closed outline through the vertices.</summary>
        LineLoop,
        /// <summary>A filled polygon.</summary>
        SolidPolygon,
        /// <summary>A point at each vertex.</summary>
        Points,
        /// <summary>The pending texts at each vertex.</summary>
        Text,
        /// <summary>A leader line ending in its text.</summary>
        Leader,
        /// <summary>An arc about each vertex (Radius, Angles).</summary>
        Arc,
        /// <summary>An arc with arrowheads about each vertex.</summary>
        ArrowArc,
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
