/*
 * Draws a plain rectangular plate outline in one of three views, anchored at a corner unless
 * DrawFromCorner is cleared. Draw sets no color or style of its own, so it uses whatever
 * attributes the caller has active. DrawDashed relies on this by setting a dash style in a saved
 * scope around Draw.
 */
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;


using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    public class TRectangularPlateDXF
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;
        private bool FDrawFromCorner;

        /// <summary>
        /// Top is negated thickness by width, Lateral is negated thickness by length, and Front is
        /// width by length. Only the thickness side is passed negated.
        /// </summary>
        private TDxfRectangle CreateDrawer(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    return new TDxfRectangle(mDxf, -FThickness, FWidth, FDrawFromCorner);
                case ViewType.Lateral:
                    return new TDxfRectangle(mDxf, -FThickness, FLength, FDrawFromCorner);
                case ViewType.Front:
                    return new TDxfRectangle(mDxf, FWidth, FLength, FDrawFromCorner);
            }

            return null;
        }

        /*
         * Class constructor
         */
        public TRectangularPlateDXF(IDxf Dxf, double Thickness, double Width, double Length)
        {
            mDxf = Dxf;
            FThickness = Thickness;
            FWidth = Width;
            FLength = Length;
            // Corner anchoring is on by default. The property below can change it before Draw,
            // because the rectangle drawer is built and reads the flag on each call.
            FDrawFromCorner = true;
        }

        public void Draw(ViewType View)
        {
            var FDrawer = CreateDrawer(View);
            FDrawer.Draw();

        }


        /// <summary>
        /// DrawDashed. Draws a dashed-format plate.
        /// </summary>
        public void DrawDashed(ViewType View)
        {
            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.Dash);

            Draw(View);

            mDxf.PopAttrib();
        }

        /// <value>
        /// DrawFromCorner
        /// Get/Set Property
        /// </value>
        public bool DrawFromCorner
        {
            get
            {
                return FDrawFromCorner;
            }
            set
            {
                FDrawFromCorner = value;
            }
        }

    }
}
