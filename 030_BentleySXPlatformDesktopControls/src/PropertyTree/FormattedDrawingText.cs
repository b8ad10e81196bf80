/*
 * Creates WPF FormattedText objects for any text, brush and size, using the one typeface given at
 * construction.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    /// Knows to create a formatted text.
    /// </summary>
    internal class FormattedDrawingText
	{
		private readonly Typeface m_typeface;

		private FormattedText CreateFormattedText(string inputText, double textSize, Brush foreground)
		{
			// Culture is fixed to en-US and flow to left-to-right, whatever the current UI
			// culture.
			System.Globalization.CultureInfo Culture = CultureInfo.GetCultureInfo("en-us");
            return new FormattedText(inputText, Culture, System.Windows.FlowDirection.LeftToRight, m_typeface, textSize, foreground);
		}

		public FormattedDrawingText(Typeface typeFace)
		{
			m_typeface = typeFace;
		}

		public FormattedText Create(string Text, Brush Foreground, double TextSize, double maxTextWidth)
		{
			FormattedText formatText = CreateFormattedText(
				Text, 
				TextSize, 
				Foreground);
			// Limits the line width so longer text wraps onto further lines.
			formatText.MaxTextWidth = maxTextWidth;

			return formatText;
		}
	}
}
