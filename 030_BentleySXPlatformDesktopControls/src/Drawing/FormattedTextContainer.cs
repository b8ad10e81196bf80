/*
 * Builds WPF FormattedText from toolkit text attributes, with a cache of typefaces keyed by font
 * family, style and weight. GetTypeface checks a single most-recent entry, then the sorted cache,
 * and only then creates and stores a typeface. The text colour is converted differently in
 * printing mode, and the font size is multiplied by the text zoom factor. Both settings apply only
 * to text built after they are set.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.Core.Drawing;
using DrawingFontFamily = Bentley.SXPlatform.Core.Drawing.FontFamily;
using DrawingFontStyles = Bentley.SXPlatform.Core.Drawing.FontStyles;
using DrawingFontWeights = Bentley.SXPlatform.Core.Drawing.FontWeights;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
public class FormattedTextContainer
{
    /// <summary>
    /// Keyed by the text BuildTypefaceID makes, so each combination of family, style and weight
    /// gets one typeface.
    /// </summary>
    private readonly SortedList<string, Typeface> m_TypefaceList = new SortedList<string, Typeface>();
    /// <summary>
    /// Shortcut to the entry created most recently, checked before the sorted list.
    /// </summary>
    private string m_CurrentTypefaceID = string.Empty;
    private Typeface m_CurrentTypeface;

    private double m_TextZoomFactor = 1.0;

    private bool m_PrintingMode;

    /// <summary>
    /// The three enum names are joined with no separator between them.
    /// </summary>
    private string BuildTypefaceID(DrawingFontFamily fontFamily, DrawingFontStyles fontStyle, DrawingFontWeights fontWeight)
    {
        return fontFamily.ToString() + fontStyle.ToString() + fontWeight.ToString();

        }

    private Color ToolkitColorToMediaColor(RGBAColor color)
    {
        // In printing mode the colour is converted for a white background.
        if(m_PrintingMode)
        {
            return DrawingTools.ToolkitColorToMediaColorOverWhiteBackground(color);

        }
    else
    {
        return DrawingTools.ToolkitColorToMediaColor(color);

        }
}

private Typeface GetTypeface(TextAttributes textAttributes)
    {
        string typefaceID = BuildTypefaceID(textAttributes.TextFontFamily, textAttributes.TextFontStyle, textAttributes.TextFontWeight);

        if(m_CurrentTypefaceID == typefaceID)
        {
            return m_CurrentTypeface;

        }

    Typeface typeface;

    // A cache hit returns here without changing the most-recent shortcut.
    if(m_TypefaceList.TryGetValue(typefaceID, out typeface))
    {
        return typeface;

        }

    typeface = new Typeface(       new System.Windows.Media.FontFamily(DrawingTools.ToFontName(textAttributes.TextFontFamily)), DrawingTools.ToFontStyle(textAttributes.TextFontStyle), DrawingTools.ToFontWeight(textAttributes.TextFontWeight), FontStretches.Normal);

    // Add cannot meet a duplicate key here, because TryGetValue has just missed it.
    m_TypefaceList.Add(typefaceID, typeface);
    m_CurrentTypefaceID = typefaceID;
    m_CurrentTypeface = typeface;

    return typeface;

    }

private FormattedText GetFormattedText(TextAttributes textAttributes)
    {
        // A new brush is made for every text, so texts share no brush.
        SolidColorBrush brush = new SolidColorBrush(ToolkitColorToMediaColor(textAttributes.Color));

        // The size is scaled by the zoom factor: a 10-point font with a factor of 1.5 is laid out
        // at 15.
        FormattedText formattedText =     new FormattedText(         textAttributes.Text,         System.Globalization.CultureInfo.CurrentCulture,         FlowDirection.LeftToRight,         GetTypeface(textAttributes),         textAttributes.FontSize * m_TextZoomFactor,         brush, null,         TextFormattingMode.Ideal);

    formattedText.SetTextDecorations(DrawingTools.ToTextDecorationCollection(textAttributes.TextFontDecoration));

    return formattedText;
}

public FormattedText BuildFormattedText(TextAttributes textAttributes)
    {
        return GetFormattedText(textAttributes);
}

public bool PrintingMode
{
    set
    {
        m_PrintingMode = value;

        }
}

public double TextZoomFactor
{
    set
    {
        m_TextZoomFactor = value;

        }
}
}
}
