/*
 * Converts the toolkit's font and color values into WPF types and offers small drawing helpers
 * built on them. The font converters feed CalculateDraftTextWidht, which turns a toolkit font
 * family, style and weight into a Typeface and measures text with it. The color converters either
 * copy the RGBA channels as they are or first swap in darker colors meant to read well on white.
 * The rest renders a DrawingGroup over a filled background, collects layer IDs and picks a scale
 * factor that fits one size inside another.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using RGBAColor = Bentley.SXPlatform.Core.Drawing.RGBAColor;
using ILayer = Bentley.SXPlatform.Core.Drawing.ILayer;
using ToolkitFontWeights = Bentley.SXPlatform.Core.Drawing.FontWeights;
using ToolkitFontStyles = Bentley.SXPlatform.Core.Drawing.FontStyles;
using ToolkitFontFamily = Bentley.SXPlatform.Core.Drawing.FontFamily;
using ToolkitFontDecoration = Bentley.SXPlatform.Core.Drawing.FontDecoration;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    public static class DrawingTools
    {
        #region Font Conversions

        /// <summary>
        /// Maps each toolkit weight to the WPF weight of the same name; any value not listed falls
        /// back to Black rather than Normal, so an unlisted weight renders heavy until a case is
        /// added.
        /// </summary>
        public static FontWeight ToFontWeight(ToolkitFontWeights fontWeight)
        {
            switch (fontWeight)
            {
                case ToolkitFontWeights.Black:
                    return FontWeights.Black;
                case ToolkitFontWeights.Bold:
                    return FontWeights.Bold;
                case ToolkitFontWeights.DemiBold:
                    return FontWeights.DemiBold;
                case ToolkitFontWeights.ExtraBlack:
                    return FontWeights.ExtraBlack;
                case ToolkitFontWeights.ExtraBold:
                    return FontWeights.ExtraBold;
                case ToolkitFontWeights.ExtraLight:
                    return FontWeights.ExtraLight;
                case ToolkitFontWeights.Heavy:
                    return FontWeights.Heavy;
                case ToolkitFontWeights.Light:
                    return FontWeights.Light;
                case ToolkitFontWeights.Medium:
                    return FontWeights.Medium;
                case ToolkitFontWeights.Normal:
                    return FontWeights.Normal;
                case ToolkitFontWeights.Regular:
                    return FontWeights.Regular;
                case ToolkitFontWeights.SemiBold:
                    return FontWeights.SemiBold;
                case ToolkitFontWeights.Thin:
                    return FontWeights.Thin;
                case ToolkitFontWeights.UltraBlack:
                    return FontWeights.UltraBlack;
                case ToolkitFontWeights.UltraBold:
                    return FontWeights.UltraBold;
                case ToolkitFontWeights.UltraLight:
                    return FontWeights.UltraLight;
                default:
                    return FontWeights.Black;
            }
        }

        /// <summary>
        /// Maps to the WPF style of the same name; unlisted values give Normal.
        /// </summary>
        public static FontStyle ToFontStyle(ToolkitFontStyles fontStyle)
        {
            switch (fontStyle)
            {
                case ToolkitFontStyles.Italic:
                    return FontStyles.Italic;
                case ToolkitFontStyles.Normal:
                    return FontStyles.Normal;
                case ToolkitFontStyles.Oblique:
                    return FontStyles.Oblique;
                default:
                    return FontStyles.Normal;
            }
        }

        /// <summary>
        /// Returns the family name string handed to the WPF FontFamily constructor in
        /// CalculateDraftTextWidht; some strings differ from the enum names, as CommercialScript
        /// becomes "CommercialScript BT", and unlisted values give Arial.
        /// </summary>
        public static string ToFontName(ToolkitFontFamily fontTypes)
        {
            switch (fontTypes)
            {
                case ToolkitFontFamily.Arial:
                    return "Arial";
                case ToolkitFontFamily.Tahoma:
                    return "Tahoma";
                case ToolkitFontFamily.BrushScriptMT:
                    return "Brush Script MT";
                case ToolkitFontFamily.CommercialScript:
                    return "CommercialScript BT";
                case ToolkitFontFamily.Algerian:
                    return "Algerian";
                case ToolkitFontFamily.CourierNew:
                    return "Courier New";
                case ToolkitFontFamily.MicrosoftSansSerif:
                    return "Microsoft Sans Serif";
                case ToolkitFontFamily.TimesNewRoman:
                    return "Times New Roman";
                case ToolkitFontFamily.Calibri:
                    return "Calibri";
                case ToolkitFontFamily.Symbol:
                    return "Symbol";
                default:
                    return "Arial";
            }
        }

        /// <summary>
        /// None and any unlisted value return null instead of an empty collection, so callers
        /// assigning the result must accept null.
        /// </summary>
        public static TextDecorationCollection ToTextDecorationCollection(ToolkitFontDecoration fontDecoration)
        {
            switch (fontDecoration)
            {
                case ToolkitFontDecoration.None:
                    return null;
                case ToolkitFontDecoration.Baseline:
                    return TextDecorations.Baseline;
                case ToolkitFontDecoration.OverLine:
                    return TextDecorations.OverLine;
                case ToolkitFontDecoration.Strikethrough:
                    return TextDecorations.Strikethrough;
                case ToolkitFontDecoration.Underline:
                    return TextDecorations.Underline;
                default:
                    return null;
            }
        }

        #endregion

        #region Color Conversions

        /// <summary>
        /// Separate entry point for pen colors; it applies no mapping and gives the same result as
        /// ToolkitColorToMediaColor.
        /// </summary>
        public static Color PenColorToMediaColor(RGBAColor penColor)
        {
            return ToolkitColorToMediaColor(penColor);
        }

        /// <summary>
        /// Pen variant of the white-background mapping, identical in result to
        /// ToolkitColorToMediaColorOverWhiteBackground.
        /// </summary>
        public static Color PenColorToMediaColorOverWhiteBackground(RGBAColor penColor)
        {
            return ToolkitColorToMediaColorOverWhiteBackground(penColor);
        }

        /// <summary>
        /// Copies the four channels straight across, keeping alpha, so a half-transparent toolkit
        /// color stays half-transparent.
        /// </summary>
        public static Color ToolkitColorToMediaColor(RGBAColor color)
        {
            return Color.FromArgb(color.alpha, color.red, color.green, color.blue);
        }

        /// <summary>
        /// Replaces the colors that are hard to read over a white background with darker ones
        /// </summary>
        public static Color ToolkitColorToMediaColorOverWhiteBackground(RGBAColor color)
        {
            // Starts unassigned; every branch of the chain below sets it before use.
            RGBAColor mapped;

            // Checks run top to bottom and the first Equals match wins; colors already dark
            // enough, such as Black or Navy, map to themselves, while light ones are replaced, for
            // example Yellow becomes Brown, White becomes Black and LightSkyBlue becomes Navy. Any
            // color not in the list passes through unchanged.
            if (color.Equals(RGBAColor.Aqua))
                mapped = RGBAColor.DodgerBlue;
            else if (color.Equals(RGBAColor.Black))
                mapped = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Blue))
                mapped = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.Brown))
                mapped = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkRed))
                mapped = RGBAColor.DarkRed;
            else if (color.Equals(RGBAColor.Fuchsia))
                mapped = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Gray))
                mapped = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.Lime))
                mapped = RGBAColor.Green;
            else if (color.Equals(RGBAColor.Maroon))
                mapped = RGBAColor.Maroon;
            else if (color.Equals(RGBAColor.Navy))
                mapped = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.Olive))
                mapped = RGBAColor.Olive;
            else if (color.Equals(RGBAColor.Orange))
                mapped = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.Purple))
                mapped = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Red))
                mapped = RGBAColor.Red;
            else if (color.Equals(RGBAColor.Silver))
                mapped = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Yellow))
                mapped = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DeepSkyBlue))
                mapped = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.LimeGreen))
                mapped = RGBAColor.Green;
            else if (color.Equals(RGBAColor.DarkOrange))
                mapped = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.LightSkyBlue))
                mapped = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.BurlyWood))
                mapped = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkGray))
                mapped = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.OliveDrab))
                mapped = RGBAColor.OliveDrab;
            else if (color.Equals(RGBAColor.DarkSlateGray))
                mapped = RGBAColor.DarkSlateGray;
            else if (color.Equals(RGBAColor.DodgerBlue))
                mapped = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.White))
                mapped = RGBAColor.Black;
            else
                mapped = color;

            // Channels come from the mapped value, or from the input itself when nothing matched.
            return Color.FromArgb(mapped.alpha, mapped.red, mapped.green, mapped.blue);
        }

        #endregion

        #region Text Measuring

        /// <summary>
        /// Builds a Typeface from the three converters above with normal stretch, lays the text out
        /// once and returns its width in WPF device-independent units at the given em size.
        /// </summary>
        public static double CalculateDraftTextWidht(string text, double textFontSize, ToolkitFontFamily textFont, ToolkitFontStyles textFontStyle, ToolkitFontWeights textFontWeights)
        {
            Typeface typeface = new Typeface(new FontFamily(ToFontName(textFont)), ToFontStyle(textFontStyle), ToFontWeight(textFontWeights), FontStretches.Normal);

            // No foreground brush or number substitution is passed since only layout is needed;
            // culture is the current one and direction is left to right. FormattedText.Width
            // leaves out trailing whitespace, so "ab " and "ab" measure the same.
            FormattedText formattedText = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, textFontSize, null, null, TextFormattingMode.Ideal);

            return formattedText.Width;
        }

        #endregion

        #region ToDrawingVisual

        /// <summary>
        /// Draws the DrawingGroup over a rectangle filled with the background color
        /// </summary>
        /// <param name="DrawingGroup"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="backgroundColor"></param>
        /// <returns></returns>
        public static DrawingVisual ToDrawingVisual(this DrawingGroup DrawingGroup, int width, int height, Color backgroundColor)
        {
            DrawingVisual visual = new DrawingVisual();

            SolidColorBrush b = new SolidColorBrush(backgroundColor);

            // The outline pen uses the background brush, so the rectangle's 1-unit border blends
            // into the fill instead of framing it.
            Pen p = new Pen(b, 1);
            Rect r = new Rect(0, 0, width, height);

            // Disposing the DrawingContext closes it, which commits the recorded content to the
            // visual; the visual is returned only after that.
            using (DrawingContext dc = visual.RenderOpen())
            {

                // The background goes in first so the group is painted over it; content outside
                // the width-by-height rectangle at the origin is still drawn, only not backed by
                // the fill.
                dc.DrawRectangle(b, p, r);
                dc.DrawDrawing(DrawingGroup);
            }

            return visual;

        }

        #endregion

        #region Helpers


        /// <summary>
        /// Collects each layer's ID in array order, keeping duplicates; an empty array gives an
        /// empty result.
        /// </summary>
        public static string[] LayerIDsToArray(ILayer[] layers)
        {
            List<string> filters = new List<string>();

            foreach (ILayer l in layers)
            {
                filters.Add(l.ID);
            }

            return filters.ToArray();

        }


        /// <summary>
        /// Returns the smaller of the width ratio and the height ratio, the factor that scales the
        /// second size to fit inside the first. For an 800 by 600 target and a 400 by 400 source,
        /// f1 is 2 and f2 is 1.5, so 1.5 is returned and the source becomes 600 by 600.
        /// </summary>
        public static double AspectRatioFactor(double width1, double height1, double width2, double height2)
        {
            double f1 = width1 / width2;
            double f2 = height1 / height2;

            // Written as !(f1 < f2), so ties and a NaN f1 both return f2.
            if (!(f1 < f2))
            {
                return f2;
            }
            else
            {
                return f1;
            }
        }

        #endregion
    }

}
