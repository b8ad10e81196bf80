/*
 * Draws a single DXF command onto a shared GfxLibrary by overriding the shape hooks of
 * DxfCommandDrawer. Each primitive gets pen or text attributes built from the command's line
 * style, width, scale, layer group and layer. Circles, solid circles, arcs and ellipses take each
 * vertex's own pen colour, while points, lines, solids and arrowheads use the command's
 * VertexColor. Text that carries an ID is always drawn in DodgerBlue. Leader arrowheads are built
 * in a local axis along the leader's last segment and drawn as filled triangles.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public class DXFGraphicalCommandDrawer : DxfCommandDrawer
  {
    private readonly GfxLibrary m_GfxLibrary;

    /// <summary>
    /// Command-level pen, coloured with the command's VertexColor rather than a per-vertex colour.
    /// </summary>
    private PenAttributes GetPenAttributes()
    {
      return GetPenAttributes(m_Command.VertexColor);
    }

    private PenAttributes GetPenAttributes(RGBAColor color)
    {
      return new PenAttributes(m_Command.LineStyle, m_Command.LineWidth, m_Command.LineScale,
               color, m_Command.LayerGroup, m_Command.Layer);
    }

    /// <summary>
    /// Any text with an ID has its own colour replaced by DodgerBlue; text without an ID keeps
    /// textData.Color.
    /// </summary>
    private TextAttributes GetTextAttributes(xyz location, TextData textData)
    {
      RGBAColor color = textData.Color;
      if (textData.ID.HasValue)
      {
        color = RGBAColor.DodgerBlue;
      }
      return new TextAttributes(location, textData.Text, m_Command.TextfontSize, textData.ID, m_Command.TextFont,
               m_Command.TextFontStyle, m_Command.TextFontWeights, m_Command.TextFontDecoration,
               textData.HorizontalJustification, textData.VerticalJustification,
               color, m_Command.LayerGroup, m_Command.Layer);
    }

    /// <summary>
    /// Builds an axis over the segment v1→v2; when AxisBuilder returns null, no arrowhead is drawn.
    /// In local coordinates the tip is at x = dimSize, the segment length. The two base corners are
    /// set back by the head size and offset sideways by ± the lateral size. For example, with
    /// length 10, head size 2 and lateral size 0.5, the local points are (10,0), (8,0.5) and
    /// (8,-0.5).
    /// </summary>
    private void DrawLeaderArrowHeadEx(TVertex v1, TVertex v2)
    {
      Axis axis = AxisBuilder.Create(v1.Location.x, v1.Location.y, v2.Location.x, v2.Location.y);
      if (axis == null)
      {
        return;
      }
      double dimSize = v1.Location.DistanceToPoint(v2.Location);
      var p1 = axis.ToGlobal(new xyz(dimSize, 0, 0));
      var p2 = axis.ToGlobal(new xyz(dimSize - GetArrowHeadSize(dimSize), GetArrowHeadSizeLateral(dimSize), 0));
      var p3 = axis.ToGlobal(new xyz(dimSize - GetArrowHeadSize(dimSize), -GetArrowHeadSizeLateral(dimSize), 0));
      DrawArrowHead(v1, p1, p2, p3);
    }

    public override void DrawTextData(xyz location, TextData textData)
    {
      m_GfxLibrary.gfxTextOut(GetTextAttributes(location, textData));
    }

    /// <summary>
    /// The vertex count picks the primitive: 3 gives a triangle, 4 a quad, and any other count
    /// (including fewer than 3) a general polygon. The command's text is drawn after the shape.
    /// </summary>
    protected override void DrawSolid()
    {
      xyz[] vertexLocations = m_Command.VertexLocations;
      switch (vertexLocations.Length)
      {
        case 3:
              m_GfxLibrary.gfxTriangle(vertexLocations[0], vertexLocations[1], vertexLocations[2], GetPenAttributes());
              break;
        case 4:
              m_GfxLibrary.gfxQuad(vertexLocations, GetPenAttributes());
              break;
        default:
              m_GfxLibrary.gfxPolygon(vertexLocations, GetPenAttributes());
              break;
      }
      DrawText();
    }

    protected override void DrawCircles()
    {
      TVertex[] vertexes = m_Command.Vertexes;
      for (int i = 0; i < vertexes.Length; i++)
      {
        // Each vertex is its own circle, with its own centre, radius and pen colour.
        m_GfxLibrary.gfxCircumference(vertexes[i].Location, vertexes[i].Radius, GetPenAttributes(vertexes[i].PenColor));
      }
      DrawText();
    }

    protected override void DrawSolidCircles()
    {
      TVertex[] vertexes = m_Command.Vertexes;
      for (int i = 0; i < vertexes.Length; i++)
      {
        m_GfxLibrary.gfxCircle(vertexes[i].Location, vertexes[i].Radius, GetPenAttributes(vertexes[i].PenColor));
      }
      DrawText();
    }

    protected override void DrawArcs()
    {
      TVertex[] vertexes = m_Command.Vertexes;
      for (int i = 0; i < vertexes.Length; i++)
      {
        m_GfxLibrary.gfxArc(vertexes[i].StartPoint, vertexes[i].EndPoint, vertexes[i].Radius,
          vertexes[i].IsLargeArc, GetPenAttributes(vertexes[i].PenColor));
      }
      DrawText();
    }

    /// <summary>
    /// Only the first entry of the vertex's Texts is drawn, at the given position.
    /// </summary>
    protected override void DrawArrowArcsText(TVertex v, xyz position)
    {
      Texts texts = v.Texts;
      DrawTextData(position, texts[0]);
    }

    /// <summary>
    /// The arrowhead needs the last two vertices, so leaders with fewer than two vertices draw
    /// nothing. The line is drawn as a strip, then the head is placed on its final segment.
    /// </summary>
    protected override void DrawLeader()
    {
      TVertex[] vertexes = m_Command.Vertexes;
      if (vertexes.Length < 2)
      {
        return;
      }
      DrawLeaderLines(Element.LineStrip);
      DrawLeaderArrowHeadEx(vertexes[vertexes.Length - 2], vertexes[vertexes.Length - 1]);
    }

    /// <summary>
    /// Ellipses go through the library's arc path with two radii, the large-arc flag and a
    /// rotation.
    /// </summary>
    protected override void DrawEllipse(TVertex v)
    {
      m_GfxLibrary.gfxEllipse(v.StartPoint, v.EndPoint, v.Radius, v.Radius2, v.IsLargeArc, v.RotationAngle,
        GetPenAttributes(v.PenColor));
    }

    public DXFGraphicalCommandDrawer(Command command, string[] inActiveLayers, GfxLibrary gfxLibrary, GraphQuadrant graphQuadrant)
      : base(command, inActiveLayers, graphQuadrant)
    {
      this.m_GfxLibrary = gfxLibrary;
    }

    public override void DrawPoints(xyz[] locations)
    {
      for (int i = 0; i < locations.Length; i++)
      {
        m_GfxLibrary.gfxPoint(locations[i], GetPenAttributes());
      }
    }

    /// <summary>
    /// Fewer than two points draw nothing. Element values other than the three handled also draw
    /// nothing.
    /// </summary>
    public override void DrawLines(xyz[] locations, Element option)
    {
      if (locations.Length < 2)
      {
        return;
      }
      switch (option)
      {
        case Element.Lines:
              // Points are consumed in pairs, so a trailing odd point is ignored. With 5 points
              // this draws segments 0–1 and 2–3 and drops point 4.
              for (int i = 0; i < locations.Length / 2; i++)
              {
                m_GfxLibrary.gfxLine(locations[i * 2], locations[i * 2 + 1], GetPenAttributes());
              }
              break;
        case Element.LineLoop:
              m_GfxLibrary.gfxLineLoop(locations, GetPenAttributes());
              break;
        case Element.LineStrip:
              m_GfxLibrary.gfxLineStrip(locations, GetPenAttributes());
              break;
      }
    }

    /// <summary>
    /// The arrowhead is a filled triangle in the command's pen.
    /// </summary>
    public override void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3)
    {
      m_GfxLibrary.gfxTriangle(v1, v2, v3, GetPenAttributes());
    }
  }
}
