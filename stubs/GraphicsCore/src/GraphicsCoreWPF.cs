// Stand-in for the missing 3D engine GraphicsCoreWPF, a renderer that is not rebuilt here: it lets 035's local 3D
// rendering run. It keeps the view that 035 sets (size, display mode, zoom, pan, view matrix, background), takes
// and drops the drawing calls of 034's Graphics3D, and its image is the view's size in the background colour.
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.GraphicsCore
{
    /// <summary>How solids are drawn.</summary>
    public enum DisplayModes
    {
        ShadeSurface,
        OutLine,
    }

    public class GraphicsCoreWPF : IDrawingCore
    {
        public GraphicsCoreWPF(bool antiAliasing)
        {
            ResetView();
        }

        public DPoint2d DCSize { get; set; }
        public DisplayModes DisplayMode { get; set; }
        public double Zoom { get; set; }
        public DVector2d PanDelta { get; set; }
        public DMatrix3d ViewMatrix { get; set; }
        public RGBAColor Background { get; set; }

        public void ResetView()
        {
            Zoom = 1;
            PanDelta = DVector2d.Zero;
            ViewMatrix = DMatrix3d.Identity;
        }

        public void SetLimits(DVector3d min, DVector3d max) { }

        /// <summary>The view's size in the background colour.</summary>
        public BitmapSource CreateImageSource()
        {
            int width = System.Math.Max(1, (int)DCSize.X), height = System.Math.Max(1, (int)DCSize.Y);
            var pixels = new byte[width * height * 4];
            for (int i = 0; i < pixels.Length; i += 4)
            {
                pixels[i] = Background.blue;
                pixels[i + 1] = Background.green;
                pixels[i + 2] = Background.red;
                pixels[i + 3] = Background.alpha;
            }
            return BitmapSource.Create(width, height, 96, 96, PixelFormats.Bgra32, null, pixels, width * 4);
        }

        public void PushMatrix() { }
        public void PopMatrix() { }
        public void PushAttrib() { }
        public void PopAttrib() { }
        public void Translate(DPoint3d offset) { }
        public void Rotate(DVector3d axis, double angleDeg) { }
        public void SetMaterial(RGBAColor color) { }
        public void SetMaterial(MaterialTypes material, byte alpha, RGBAColor baseColor) { }
        public void DrawShape(IReadOnlyList<DPoint3d> points) { }
        public void DrawCone(double radius1, double radius2, DPoint3d start, DPoint3d end, DVector2d offset, bool capped) { }
        public void DrawTube(double radius, double thickness, DPoint3d start, DPoint3d end, DVector2d offset, int detail) { }
        public void DrawExtrudedShape(DPoint2d[] outline, DPoint3d start, DPoint3d end, DVector2d offset, DVector3d up, int detail, bool capped) { }
    }
}
