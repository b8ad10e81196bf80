/*
 * Draws a rectangular plate whose corners may be clipped, in the top or lateral view. The clip
 * location decides which drawing primitive is used and with what signs. Draw wraps the work in a
 * saved attribute scope. Views other than Top and Lateral reach no case and draw nothing.
 */
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;

using System;

using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <remarks>
    /// - FCornerClipLocation is an enumerated type and can be: clNone, clLeft, clRight, clBoth
    /// </remarks>
    public class TRectangularPlateWithCornerClipsDXF
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;
        /// <summary>
        /// The clip width is read only in the top view; the lateral view uses the clip length
        /// alone.
        /// </summary>
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly CornerClip FCornerClipLocation;

        /*
         * Private Subroutines
         */

        private void DrawPlateLateralView()
        {
            // Left passes the clip length as given and Right passes it negated, both to the
            // from-corner primitive. Both uses the general primitive with offsets -clip and clip -
            // length; for example, length 10 and clip 2 give -2 and -8. Any other location, such
            // as None, draws nothing here.
            switch (FCornerClipLocation)
            {
                case CornerClip.Left:
                    mDxf.cdxfGeneralPlateFromCorner(FLength, FThickness, FCornerClipLength, false);
                    break;
                case CornerClip.Right:
                    mDxf.cdxfGeneralPlateFromCorner(FLength, FThickness, -FCornerClipLength, false);
                    break;
                case CornerClip.Both:
                    mDxf.cdxfGeneralPlate(FLength, FThickness, -FCornerClipLength, FCornerClipLength - FLength, false, true);
                    break;
            }
        }

        /*
         * Class constructor
         */
        public TRectangularPlateWithCornerClipsDXF(IDxf Dxf, double Thickness, double Width, double Length, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation)
        {
            mDxf = Dxf;
            FThickness = Thickness;
            FWidth = Width;
            FLength = Length;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FCornerClipLocation = CornerClipLocation;
        }


        /*
         * Public Subroutines
         */

        /// <summary>
        /// Draws a Rectangular Plate based on geometry defined by the length, width, thickness, 
        /// cornerclip length, cornerclip width, and the cornerclip location.
        /// </summary>
        public void Draw(ViewType View)
        {
            mDxf.PushAttrib();

            switch (View)
            {
                case ViewType.Top:
                    // The top view needs the clip width as well as the clip length. It converts
                    // the location with ToCornerClipType for the primitive.
                    mDxf.cdxfGeneralPlateWithCornerTop(FLength, FWidth, FCornerClipLength, FCornerClipWidth, FCornerClipLocation.ToCornerClipType() );
                    break;
                case ViewType.Lateral:
                    DrawPlateLateralView();
                    break;
            }

            mDxf.PopAttrib();
        }


        /// <summary>
        /// Draws a dashed-format Rectangular Plate with cornerclips.
        /// </summary>
        public void DrawDashed(Int32 View)
        {
        }
    }
}
