using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Class responsible of creating the glyph types using the Microsoft Sans Serif font
    /// </summary>
    internal class GlyphRunBuilder
    {
        /// <summary>
        /// Font size in device-independent units; advance widths from the typeface are scaled by
        /// this value.
        /// </summary>
        private const double FONT_SIZE = 10;
        /// <summary>
        /// Default margin kept between text and the cell edge.
        /// </summary>
        private const double OFFSET_WIDTH = 5;
        private readonly GlyphTypefacehandler m_glyphTypeface;

        /// <summary>
        /// Constructor of class. 
        /// When constructed, the normal and symbol typefaces are created and associated as a resource so they can be reused
        /// </summary>
        public GlyphRunBuilder()
        {
            m_glyphTypeface = new GlyphTypefacehandler();
        }

        /// <summary>
        /// Calculates the width occupied by the input text before actually creating the glyph run
        /// </summary>
        /// <param name="InputText">the input text to measure in pixels</param>
        /// <param name="MaxWidth">maximum width value. Sizes bigger than this, will not be calculated</param>
        /// <param name="Indexes">an array of glyph indexes representing each of the characters inside the input text</param>
        /// <param name="AdvanceWidth">double array representing the advance width of each character inside the input text</param>
        /// <returns>a number with the total number of pixels occupied by the input text</returns>
        private double CalculateIndexesSizes(string InputText, double MaxWidth, out ushort[] Indexes, out double[] AdvanceWidth)
        {
            var indexes = new List<ushort>(InputText.Length);
            var advanceWidths = new List<double>(InputText.Length);

            var totalWidth = 0.0;
            for (var indexText = 0; indexText < InputText.Length; indexText++)
            {
                var glyphIndex = m_glyphTypeface.GetGlypMapCharacter(InputText[indexText]);
                // CurrentTypeface depends on the previous GetGlypMapCharacter call, so the lookup
                // must come right before reading the advance width of the same character.
                var advanceWidth = m_glyphTypeface.CurrentTypeface.AdvanceWidths[glyphIndex] * FONT_SIZE;
                // Text stops at the first character that would pass MaxWidth; the rest is dropped
                // rather than wrapped or ellipsed.
                if ((totalWidth + advanceWidth - MaxWidth) > double.Epsilon)
                {
                    break;
                }
                indexes.Add(glyphIndex);
                advanceWidths.Add(advanceWidth);
                totalWidth += advanceWidth;
            }
            Indexes = indexes.ToArray();
            AdvanceWidth = advanceWidths.ToArray();

            return totalWidth;
        }

        /// <summary>
        /// Calculates the total width of the input text
        /// </summary>
        /// <param name="InputText">Input text to be measured in pixels</param>
        /// <returns>the total width of the input text</returns>
        public double CalculateTextWidth(string InputText)
        {
            ushort[] glyphIndexes;
            double[] advanceWidths;
            return CalculateIndexesSizes(InputText, double.MaxValue, out glyphIndexes, out advanceWidths);
        }

        /// <summary>
        /// calculates the space before placing the text on certina height(used when dealing with changin fonts sizes)
        /// </summary>
        /// <param name="height">Total height</param>
        /// <returns>the space needed to center the text vertically</returns>
        public double CalculateInitialVerticalSpace(double height)
        {
            // Centers a 10-unit font vertically: height 20 gives 5; it never drops below 1, even
            // for short cells.
            return Math.Max(((height - FONT_SIZE) / 2), 1); 
        }

        /// <summary>
        /// Creates the glyph run to be displayed in the DrawingContext
        /// </summary>
        /// <param name="inputText">Original input text to be converted into glyph run</param>
        /// <param name="origin">starting position of the text</param>
        /// <param name="width">allowed final width of the glyph</param>
        /// <param name="height">allowed final height of the glyph</param>
        /// <param name="horizontalAligment">horizontal aligment</param>
        /// <returns></returns>
        public GlyphRun Create(string inputText, Point origin, double width, double height, TextAligment horizontalAligment)
        {
            return Create(inputText, origin, width, height, horizontalAligment, OFFSET_WIDTH, null, FONT_SIZE);
        }

        /// <summary>
        /// Creates the glyph run to be displayed in the DrawingContext using the symbol typeface
        /// </summary>
        /// <param name="inputText">Original input text to be converted into glyph run</param>
        /// <param name="origin">starting position of the text</param>
        /// <param name="width">allowed final width of the glyph</param>
        /// <param name="height">allowed final height of the glyph</param>
        /// <param name="horizontalAligment">horizontal aligment</param>
        /// <param name="offsetWidth">before and end offset applied to the glyph width</param>
        /// <returns></returns>
        public GlyphRun CreateForSymbol(string inputText, Point origin, double width, double height, TextAligment horizontalAligment, double offsetWidth)
        {
            // Symbols use the bold, expanded typeface at size 8 instead of the default 10.
            return Create(inputText, origin, width, height, horizontalAligment, offsetWidth, m_glyphTypeface.SymbolTypeFace, 8);
        }

        /// <summary>
        /// Calculates the position to find the point you need to start the glyph run drawing based on the requested aligment
        /// </summary>
        /// <param name="inputText">Original input text to be converted into glyph run</param>
        /// <param name="origin">starting position of the text</param>
        /// <param name="width">allowed final width of the glyph</param>
        /// <param name="height">allowed final height of the glyph</param>
        /// <param name="horizontalAligment">horizontal aligment</param>
        /// <param name="offsetWidth">before and end offset applied to the glyph width</param>
        /// <param name="glyphTypeface">requested glyph type face used to write the input text</param>
        /// <param name="fontSize">size of the font to be used as measurement reference</param>
        /// <returns></returns>
        private GlyphRun Create(string inputText, Point origin, double width, double height, TextAligment horizontalAligment, double offsetWidth, GlyphTypeface glyphTypeface, double fontSize)
        {
            ushort[] glyphIndexes;
            double[] advanceWidths;
            // Room for the text is the width less one offset, so right alignment leaves the margin
            // on the right.
            var totalWidth = CalculateIndexesSizes(inputText, width - offsetWidth, out glyphIndexes, out advanceWidths);
            // Empty text, or text where not even one character fits, gives no run, so callers must
            // allow for null.
            if ((totalWidth < double.Epsilon) || (advanceWidths.Length == 0) || (glyphIndexes.Length == 0))
            {
                return null;
            }
            var scale = fontSize / FONT_SIZE;
            for (var i = 0; i < advanceWidths.Length; i++)
            {
                advanceWidths[i] *= scale;
            }
            totalWidth *= scale;

            double newOriginX = 0;
            switch (horizontalAligment)
            {
                case TextAligment.Left:
                    newOriginX = offsetWidth;
                    break;
                case TextAligment.Center:
                    // Example: width 100 and text 40 wide start at 30.
                    newOriginX = (Math.Abs(width - totalWidth) / 2);
                    break;
                case TextAligment.Right:
                    // Example: width 100, text 40 and offset 5 start at 55.
                    newOriginX = Math.Abs(width - totalWidth) - offsetWidth;
                    break;
                default:
                    break;
            }

            var initialVerticalSpace = CalculateInitialVerticalSpace(height);
            // Point is a struct, so this moves only the local origin; the vertical shift is upward
            // by the computed space.
            origin.Offset(newOriginX, -initialVerticalSpace);
            if (glyphTypeface == null)
            {
                // Without an explicit typeface the run uses whichever face the last measured
                // character selected, so mixed-script text is drawn in one face.
                glyphTypeface = m_glyphTypeface.CurrentTypeface;
            }
            // The em size matches the size the advance widths were scaled to.
            return new GlyphRun(glyphTypeface, 0, false, fontSize, glyphIndexes, origin, advanceWidths,
                null, null, null, null, null, null);
        }
    }
}
