/*
 * Checks that the Dxf wrapper passes layer, line style and matrix placement on to the desktop DXF
 * drawer as finished commands.
 */
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using Xunit;

namespace Tests.ConnectionGraphicsTests
{
    /// <summary>2D drawing commands handed on to the desktop controls' DXF drawer.</summary>
    public class DxfTests
    {
        [Fact]
        public void CommandsReachTheDrawerWithTheirAttributesAndPlacement()
        {
            var drawer = new DXFDrawer();
            var dxf = new ConnectionGraphics.Dxf.Dxf(drawer);
            dxf.Layer("BOLTS");
            dxf.LineStyle(LineStyles.Dash);
            dxf.PushMatrix();
            // The translation is applied to each vertex as it arrives, so (0,0) and (3,4) reach
            // the drawer as (10,5) and (13,9).
            dxf.Translate(10, 5);
            dxf.Begin(Element.Lines);
            dxf.Vertex(0, 0);
            dxf.Vertex(3, 4);
            dxf.End();
            dxf.PopMatrix();

            // The Begin to End block becomes exactly one command, which carries the layer and line
            // style that were set before it.
            Command line = drawer.Commands.Single();
            Assert.Equal(Element.Lines, line.Mode);
            Assert.Equal("BOLTS", line.Layer);
            Assert.Equal(LineStyles.Dash, line.LineStyle);
            Assert.Equal(new[] { "10 5", "13 9" }, line.VertexLocations.Select(p => p.x + " " + p.y));
        }
    }
}
