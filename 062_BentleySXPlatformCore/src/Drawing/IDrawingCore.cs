using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>
    /// A 3D graphics engine: a matrix stack and an attribute stack, a material for what is drawn
    /// next, and solid shapes. Angles are in degrees; a 2D offset moves a shape's section.
    /// </summary>
    public interface IDrawingCore
    {
        void PushMatrix();
        void PopMatrix();
        void PushAttrib();
        void PopAttrib();
        void Translate(DPoint3d offset);
        void Rotate(DVector3d axis, double angleDeg);
        void SetMaterial(RGBAColor color);
        void SetMaterial(MaterialTypes material, byte alpha, RGBAColor baseColor);
        /// <summary>A closed outline through the points.</summary>
        void DrawShape(IReadOnlyList<DPoint3d> points);
        /// <summary>A cone from radius1 at start to radius2 at end; capped closes its ends.</summary>
        void DrawCone(double radius1, double radius2, DPoint3d start, DPoint3d end, DVector2d offset, bool capped);
        /// <summary>A tube of the outer radius and wall thickness from start to end.</summary>
        void DrawTube(double radius, double thickness, DPoint3d start, DPoint3d end, DVector2d offset, int detail);
        /// <summary>The outline swept from start to end, its y axis along up.</summary>
        void DrawExtrudedShape(DPoint2d[] outline, DPoint3d start, DPoint3d end, DVector2d offset, DVector3d up, int detail, bool capped);
    }
}
