/*
 * Adds a DXF helper that draws a closed loop through points using only their X and Y, and always
 * ends the element.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
  public static class DXFExtensions
  {
    public static void DrawLineLoop(this IDxf dxf, IReadOnlyList<DPoint3d> points)
    {
      dxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.LineLoop);
      try
      {
        foreach (var point in points)
          dxf.Vertex(point.X, point.Y);
      }
      finally
      {
        dxf.End();
      }
    }
  }
}
