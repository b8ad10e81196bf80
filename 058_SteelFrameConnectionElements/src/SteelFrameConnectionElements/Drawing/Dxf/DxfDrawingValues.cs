/*
 * Gives typed names to raw enum values passed to the drawing API: element kinds for Begin, line
 * styles, text alignment and stacking direction, line widths and the default font. The leader,
 * clip and rectangle drawers use these names instead of casting integers themselves, so a value is
 * changed in one place.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using Bentley.SXPlatform.Core.Drawing;

    internal static class DxfDrawingValues
    {
        public const Element ElementLines = (Element)1;
        public const Element ElementLineStrip = (Element)2;
        public const Element ElementLineLoop = (Element)3;
        public const Element ElementLeader = (Element)8;

        public const LineStyles LineStyleSolid = 0;
        public const LineStyles LineStyleDashed = (LineStyles)2;

        public const HorizontalTextAlignment HorizontalLeft = 0;
        public const HorizontalTextAlignment HorizontalRight = (HorizontalTextAlignment)2;

        public const VerticalTextAlignment VerticalBottom = 0;
        public const VerticalTextAlignment VerticalCenter = (VerticalTextAlignment)1;
        public const VerticalTextAlignment VerticalTop = (VerticalTextAlignment)2;

        public const StackedTextDirection TextDirectionDown = (StackedTextDirection)1;
        public const StackedTextDirection TextDirectionUp = (StackedTextDirection)2;

        /// <summary>
        /// dxfConnectionConstants reuses these two widths as its line and dimension line widths.
        /// </summary>
        public const LineWidth LineWidthThin = 0;
        public const LineWidth LineWidthNormal = (LineWidth)1;

        public const FontFamily FontFamilyDefault = 0;
    }
}
