using Bentley.GeometryNET;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// Extensions fpr Geometry between Wpf and Geometry-Dll
    /// </summary>
    public static class GeometryExtensions
    {
        /// <summary>
        /// Convert WPF <see cref="Vector"/> to <see cref="DVector2d"/>
        /// </summary>
        /// <param name="vector"><see cref="Vector"/></param>
        /// <returns>New <see cref="DVector2d"/>-Object</returns>
        public static DVector2d ToDVector2d(this Vector vector)
        {
            // Only X and Y are copied, component by component; for example (3,4) becomes a
            // DVector2d of (3,4).
            return new DVector2d(vector.X, vector.Y);
        }
    }
}
