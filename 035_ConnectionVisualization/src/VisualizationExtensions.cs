/*
 * Extension methods that convert point, vector and color types into the GeometryNET and drawing
 * types by copying their components.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;

namespace ConnectionVisualization
{
    static class VisualizationExtensions
    {
        public static DVector2d ToDVector2d(this IPoint vector)
        {
            return DVector2d.FromXY(vector.X, vector.Y);
        }

        public static DVector3d ToDVector3d(this MathExtensions.XYZ.Ixyz vector)
        {
            return DVector3d.FromXYZ(vector.x, vector.y, vector.z);
        }
        public static RGBAColor ToRGBColor(this System.Windows.Media.Color color)
        {
            // Alpha is copied too, despite the method name.
            return RGBAColor.FromRGBa(color.R, color.G, color.B, color.A);
        }
    }
}
