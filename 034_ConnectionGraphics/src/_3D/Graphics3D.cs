/*
 * Turns connection-part requests into calls on an IDrawingCore. Transform calls go straight to the
 * core. Each Draw method wraps its work in PushAttrib and PopAttrib, so the material it sets is
 * popped again after that one shape. Material choice goes through the two SetMaterial overloads,
 * which read Transparent at the moment of the call, so changing the flag affects only shapes drawn
 * afterwards.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;
using _Ds = Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Drawing;

using CDF = ConnectionDesignFramework;

namespace ConnectionGraphics._3D
{
    /// <summary>
    /// Draws connection parts through the drawing core, with an optional see-through material;
    /// as the framework's 3D callback it places them (angles in degrees).
    /// </summary>
    public class Graphics3D : IGraphics3D, IDrawing3DCallback
    {
        /// <summary>
        /// Alpha used when Transparent is set; the opaque branch uses 255, so 128 is about half of
        /// full opacity.
        /// </summary>
        private const byte TransparentAlpha = 128;
        private readonly IDrawingCore m_gc;
        public Graphics3D(IDrawingCore gc)
        {
            m_gc = gc;
        }

        #region Matrix
        public void PopMatrix()
        {
            m_gc.PopMatrix();
        }

        public void PushMatrix()
        {
            m_gc.PushMatrix();
        }

        public void Translate(double x, double y, double z)
        {
            m_gc.Translate(DPoint3d.FromXYZ(x, y, z));
        }

        public void Translate(double x, double y)
        {
            // The two-argument form keeps z at 0, so it moves only in the current XY plane.
            Translate(x, y, 0);
        }

        public void Translate(Ixyz p)
        {
            Translate(p.x, p.y, p.z);
        }

        public void RotateAboutX(double angleDeg)
        {
            m_gc.Rotate(DVector3d.UnitX, angleDeg);
        }

        public void RotateAboutY(double angleDeg)
        {
            m_gc.Rotate(DVector3d.UnitY, angleDeg);
        }

        public void RotateAboutZ(double angleDeg)
        {
            m_gc.Rotate(DVector3d.UnitZ, angleDeg);
        }

        /// <summary>
        /// Transparency for drawing material
        /// </summary>
        public bool Transparent
        {
            get;
            set;
        } 
        #endregion
        private void SetMaterial(RGBAColor color)
        {
            if (Transparent)
            {
                // The caller's colour is rebuilt with alpha 128 through FromRGBa whenever
                // Transparent is on.
                m_gc.SetMaterial(RGBAColor.FromRGBa(color, TransparentAlpha));
            }
            else
            {
                m_gc.SetMaterial(color);
            }
        }
        private void SetMaterial(_Ds.MaterialTypes material)
        {
            if (Transparent)
            {
                m_gc.SetMaterial(material, TransparentAlpha, RGBAColor.White);
            }
            else
            {
                m_gc.SetMaterial(material, 255, RGBAColor.White);
            }
        }

        public void Rotate(double angleDeg, Ixyz vector)
        {
            // The arguments are reordered: the core takes the axis first and the angle, in
            // degrees, second.
            m_gc.Rotate(vector.ToVector3d(), angleDeg);
        }

        public void DrawMemberSegment(IxyzList points)
        {
            m_gc.PushAttrib();
            // The try/finally pops the attributes even if the draw throws, so a failure cannot
            // leave this material pushed for later shapes.
            try
            {
                SetMaterial(MaterialTypes.DefaultMaterial3D);
                m_gc.DrawShape(points.ToDPoint3d());
            }
            finally
            {
                m_gc.PopAttrib();
            }
        }

        static RGBAColor MemberColor = RGBAColor.LightGray;
        public void DrawWeld(Ixyz p1, Ixyz p2, double size)
        {
            m_gc.PushAttrib();
            try
            {
                SetMaterial(RGBAColor.FromRGB(0xFF, 0xC8, 0x1E));
                // size is passed for both of the first two cone arguments, and the end positions
                // are p1 and p2 converted to DPoint3d.
                m_gc.DrawCone(size, size, p1.ToDPoint3d(), p2.ToDPoint3d(), DVector2d.Zero, true);
            }
            finally
            {
                m_gc.PopAttrib();
            }
        }

        public void DrawPipe(Ixyz p1, Ixyz p2, double diameter, double thickness)
        {
            m_gc.PushAttrib();
            try
            {
                SetMaterial(MaterialTypes.DefaultMaterial3D);
                // The diameter is halved before the call, so diameter 100 with thickness 8 passes
                // 50 and 8.
                m_gc.DrawTube(diameter / 2, thickness, p1.ToDPoint3d(), p2.ToDPoint3d(), DVector2d.Zero, 1);
            }
            finally
            {
                m_gc.PopAttrib();
            }
        }
        public void DrawPlate(double length, double width, double thickness)
        {
            m_gc.PushAttrib();
            try
            {
                SetMaterial(RGBAColor.LimeGreen);
                // The rectangle is centred on the current origin and extruded evenly through it.
                // For example, length 200, width 100 and thickness 10 give corners (-100,-50) to
                // (100,50), swept from z = -5 to z = 5, so callers translate or rotate first to
                // place the plate.
                m_gc.DrawExtrudedShape(new[] {
                    DPoint2d.FromXY(-length/2, -width/2),
                    DPoint2d.FromXY( length/2, -width/2),
                    DPoint2d.FromXY( length/2,  width/2),
                    DPoint2d.FromXY(-length/2,  width/2) },
                    DPoint3d.FromXYZ(0, 0, -thickness/2), 
                    DPoint3d.FromXYZ(0, 0, thickness / 2), DVector2d.Zero,
                    DVector3d.UnitY, 1, true);
            }
            finally
            {
                m_gc.PopAttrib();
            }
        }
    }
}
