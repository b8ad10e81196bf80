/*
 * Draws a rectangular base plate as one outlined rectangle in one of three views, either solid or
 * dashed. CreateDrawer picks the rectangle's two sides from the view. Draw sets the connection
 * color and default line width inside a saved attribute scope. DrawDashed adds a dash style in an
 * outer scope around Draw.
 */
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;


using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// Rectangular base plate DXF drawing
    /// </summary>
    public class TRectangularBasePlateDXF
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;

        /// <summary>
        /// Top shows width by length, Lateral shows width by thickness and Front shows length by
        /// thickness. Each rectangle is built with its flag set to true.
        /// </summary>
        private TDxfRectangle CreateDrawer(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    return new TDxfRectangle(mDxf, FWidth, FLength, true);
                case ViewType.Lateral:
                    return new TDxfRectangle(mDxf, FWidth, FThickness, true);
                case ViewType.Front:
                    return new TDxfRectangle(mDxf, FLength, FThickness, true);
            }

            return null;
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        public TRectangularBasePlateDXF(IDxf Dxf, double Thickness, double Width, double Length)
        {
            mDxf = Dxf;
            FThickness = Thickness;
            FWidth = Width;
            FLength = Length;
        }

        public void Draw(ViewType View)
        {
            // The attributes are saved so that the color and line width set below do not carry
            // over into later drawing. PopAttrib restores them.
            mDxf.PushAttrib();

            mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
            mDxf.LineWidth(LineWidth.Default);

            var FDrawer = CreateDrawer(View);
            FDrawer.Draw();

            mDxf.PopAttrib();
        }

        /// <summary>
        /// DrawDashed. Draws a dashed-format base plate.
        /// </summary>
        public void DrawDashed(ViewType View)
        {
            // The dash style is set in an outer scope. Draw's own push changes color and width but
            // not line style, so the dash stays in force until this pop removes it.
            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.Dash);

            this.Draw(View);

            mDxf.PopAttrib();
        }
    }
}
