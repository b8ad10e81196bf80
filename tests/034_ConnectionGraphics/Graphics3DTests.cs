/*
 * Renders connection parts through Graphics3D onto a recording engine and compares the exact
 * sequence of engine calls. RecordingCore turns every IDrawingCore call into one line of text, so
 * a test sees order, transforms, colors and geometry together. One test goes through the
 * framework's Render3D for a loaded splice. The other calls the part-drawing methods directly and
 * switches transparency on partway through.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionGraphics._3D;
using MathExtensions.XYZ;
using Tests.ConnectionFrameworkTests;
using Xunit;

namespace Tests.ConnectionGraphicsTests
{
    /// <summary>Connection parts drawn in 3D through Graphics3D on a graphics engine that writes down what it is told.</summary>
    [Collection("Global unit system")]
    public class Graphics3DTests
    {
        /// <summary>The 3D engine's part: each call a line.</summary>
        private class RecordingCore : IDrawingCore
        {
            /// <summary>
            /// Holds every call in the order it was received. The tests compare the whole list, so
            /// one extra or missing call fails them.
            /// </summary>
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// Formats a point with the invariant culture, so decimals read the same in any locale,
            /// for example (0 0 -0.5).
            /// </summary>
            private static string P(double x, double y, double z) => string.Format(CultureInfo.InvariantCulture, "({0} {1} {2})", x, y, z);

            public void PushMatrix() => Calls.Add("PushMatrix");
            public void PopMatrix() => Calls.Add("PopMatrix");
            public void PushAttrib() => Calls.Add("PushAttrib");
            public void PopAttrib() => Calls.Add("PopAttrib");
            public void Translate(DPoint3d offset) => Calls.Add("Translate " + P(offset.X, offset.Y, offset.Z));
            public void Rotate(DVector3d axis, double angleDeg) => Calls.Add("Rotate " + P(axis.X, axis.Y, axis.Z) + " " + angleDeg);
            public void SetMaterial(RGBAColor color) => Calls.Add("Color " + color.red + " " + color.green + " " + color.blue + " " + color.alpha);
            /// <summary>
            /// Records only the material and alpha; the base color is left out.
            /// </summary>
            public void SetMaterial(MaterialTypes material, byte alpha, RGBAColor baseColor) => Calls.Add("Material " + material + " " + alpha);
            public void DrawShape(IReadOnlyList<DPoint3d> points) => Calls.Add("Shape " + string.Concat(points.Select(p => P(p.X, p.Y, p.Z))));
            public void DrawCone(double radius1, double radius2, DPoint3d start, DPoint3d end, DVector2d offset, bool capped) =>
                Calls.Add("Cone " + radius1 + " " + radius2 + " " + P(start.X, start.Y, start.Z) + P(end.X, end.Y, end.Z));
            public void DrawTube(double radius, double thickness, DPoint3d start, DPoint3d end, DVector2d offset, int detail) =>
                Calls.Add("Tube " + radius + " " + thickness + " " + P(start.X, start.Y, start.Z) + P(end.X, end.Y, end.Z));
            public void DrawExtrudedShape(DPoint2d[] outline, DPoint3d start, DPoint3d end, DVector2d offset, DVector3d up, int detail, bool capped) =>
                Calls.Add("Extruded " + string.Concat(outline.Select(p => P(p.X, p.Y, 0))) + " " + P(start.X, start.Y, start.Z) + P(end.X, end.Y, end.Z));
        }

        [Fact]
        public void FrameworkRendersAConnectionThroughGraphics3D()
        {
            IConnections connections = FrameworkTests.LoadedFramework().Factory.CreateConnectionsList();
            Guid id = FrameworkTests.NewSplice(connections, 50);
            ((BoltedSplice)connections[id]).Bolts = 2;
            var core = new RecordingCore();
            connections.Render3D(id, new Graphics3D(core), true);
            // With two bolts the splice rotates 90 degrees about z and then steps 3 along x once
            // per bolt, all inside one matrix push. No shape calls reach the engine.
            Assert.Equal(new[] { "PushMatrix", "Rotate (0 0 1) 90", "Translate (3 0 0)", "Translate (3 0 0)", "PopMatrix" }, core.Calls);
        }

        [Fact]
        public void PartsGetTheirMaterialsSeeThroughWhenTransparent()
        {
            var core = new RecordingCore();
            var graphics = new Graphics3D(core);
            // A 10 by 4 plate of thickness 1 becomes the outline ±5 by ±2, extruded from z -0.5 to
            // 0.5 and drawn opaque with alpha 255.
            graphics.DrawPlate(10, 4, 1);
            // This is set after the plate is drawn, so only the later parts come out with alpha
            // 128.
            graphics.Transparent = true;
            graphics.DrawWeld(new xyz(0, 0, 0), new xyz(0, 5, 0), 0.25);
            // The 6 is passed on halved, as tube radius 3, and the 0.5 wall becomes the tube
            // thickness.
            graphics.DrawPipe(new xyz(0, 0, 0), new xyz(0, 0, 8), 6, 0.5);
            graphics.DrawMemberSegment(new xyzList(new[] { new xyz(0, 0, 0), new xyz(1, 0, 0), new xyz(1, 1, 0) }));

            // Each part is wrapped in PushAttrib and PopAttrib, so its color or material does not
            // carry over to the next part.
            Assert.Equal(new[]
            {
                "PushAttrib", "Color 50 205 50 255", "Extruded (-5 -2 0)(5 -2 0)(5 2 0)(-5 2 0) (0 0 -0.5)(0 0 0.5)", "PopAttrib",
                "PushAttrib", "Color 255 200 30 128", "Cone 0.25 0.25 (0 0 0)(0 5 0)", "PopAttrib",
                "PushAttrib", "Material DefaultMaterial3D 128", "Tube 3 0.5 (0 0 0)(0 0 8)", "PopAttrib",
                "PushAttrib", "Material DefaultMaterial3D 128", "Shape (0 0 0)(1 0 0)(1 1 0)", "PopAttrib",
            }, core.Calls);
        }
    }
}
