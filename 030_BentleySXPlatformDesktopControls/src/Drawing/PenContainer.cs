/*
 * Makes and caches WPF pens keyed by line style, width class, scale and colour, and keeps a
 * background pen and a dark red text boundary pen. GetPen checks the pen made most recently, then
 * the sorted cache, and otherwise creates, stores and returns a new pen. Pens are left unfrozen,
 * so ReAssignPenThickness can later rescale all of them together. The line width recorded for each
 * key decides whether a pen gets the default or the heavy multiple.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
public class PenContainer
{
    private const double LINE_WIDTH_DEFAULT = 1.0;
    private const double LINE_WIDTH_HEAVY = 2.0;

    /// <summary>
    /// Keyed by BuildPenID; the same key also indexes the line widths.
    /// </summary>
    private readonly SortedList<string, Pen> m_PenList = new SortedList<string, Pen>();
    /// <summary>
    /// Remembers each pen's width class, so ReAssignPenThickness can use 1 or 2 times the fitted
    /// thickness.
    /// </summary>
    private readonly SortedList<string, LineWidth> m_LineWidths = new SortedList<string, LineWidth>();
    /// <summary>
    /// Shortcut to the pen created most recently; a cache hit does not change it.
    /// </summary>
    private string m_CurrentPenID;
    private Pen m_CurrentPen;
    private RGBAColor m_BackgroungColor = RGBAColor.White;
    private Pen m_BackgroungPen;

    private bool m_PrintingMode;

    private Pen GetPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
    {
    string penID = BuildPenID(lineStyle, lineWidth, lineScale, color);
    
    if(m_CurrentPenID == penID)
    {
        return m_CurrentPen;
        }

    Pen pen;

    if(m_PenList.TryGetValue(penID, out pen))
    {
        return pen;
        }

    return CreatePen(lineStyle, lineWidth, lineScale, color);

    }

/// <summary>
/// If no background pen exists yet, it is created in black on first use.
/// </summary>
private Pen GetBackgroungPen()
    {
    if(m_BackgroungPen != null)
    {
        return m_BackgroungPen;

        }

    SetBackgroungColor(RGBAColor.Black);

    return m_BackgroungPen;
}

private Pen GetTextGeometryPen()
    {
    return GetPen(LineStyles.Solid, LineWidth.Default, 1.0, RGBAColor.DarkRed);

    }

/// <summary>
/// When the key is missing, TryGetValue leaves the enum's default value, which then goes through
/// the switch like any other value.
/// </summary>
private double GetPenWidth(string penKey)
    {
    LineWidth penWidth; m_LineWidths.TryGetValue(penKey, out penWidth);

    switch (penWidth)
    {
        case LineWidth.Heavy:
            return LINE_WIDTH_HEAVY;

        case LineWidth.Default:
        default:
            return LINE_WIDTH_DEFAULT;

        }
}

private double GetLineWidthPixels(LineWidth lineWidth)
    {
    switch (lineWidth)
    {
    case LineWidth.Heavy:
        return DpiTools.DiuToPixel(LINE_WIDTH_HEAVY);

    case LineWidth.Default:
    default:
        return DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);

        }
}

/// <summary>
/// WPF dash lengths are multiples of the pen thickness, and CreatePen passes the line scale divided
/// by the width, so the pattern keeps its length when ReAssignPenThickness changes the thickness.
/// </summary>
private DashStyle GetDashStyle(LineStyles lineStyle, double lineScale)
    {
        double pixelToUnits = lineScale * DpiTools.DiuToPixel(1.0);

    switch (lineStyle)
    {
    case LineStyles.Solid:
        return DashStyles.Solid;

    case LineStyles.DashDot:
        // The DashDot pattern is 5 units on, 2 off, 1 on and 2 off.
        return new DashStyle(new[] { 5 * pixelToUnits, 2 * pixelToUnits,pixelToUnits, 2 * pixelToUnits }, 0);

    case LineStyles.DashDotDot:
        return new DashStyle(new[] { 5 * pixelToUnits, 2 * pixelToUnits,pixelToUnits, 2 * pixelToUnits, pixelToUnits, 2 * pixelToUnits }, 0);

    case LineStyles.Dash:
        return new DashStyle(new[] { 5 * pixelToUnits, 5 * pixelToUnits }, 0);

    case LineStyles.Dot:
        return new DashStyle(new[] { pixelToUnits, 2 * pixelToUnits }, 0);

    default:
        return DashStyles.Solid;

        }
}

/// <summary>
/// Setting the colour already held leaves the pen unchanged, so setting white first leaves the pen
/// unset.
/// </summary>
private void SetBackgroungColor(RGBAColor backgroungColor)
    {
    if(m_BackgroungColor.Equals(backgroungColor))
    {
        return;

        }

    m_BackgroungColor = backgroungColor;

    m_BackgroungPen = GetPen(LineStyles.Solid, LineWidth.Default, 1.0, backgroungColor);
    }

string BuildPenID(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
    {
    // Parts are joined with separators, so different parts cannot join into the same text; lineScale
    // is formatted with the current culture.
    return lineStyle.ToString() + "|" + lineWidth.ToString() + "|" + lineScale.ToString() + "|" + color.alpha.ToString() + "|" + color.red.ToString() + "|" + color.green.ToString() + "|" + color.blue.ToString();

    }

private Color PenColorToMediaColor(RGBAColor penColor)
    {
    if(m_PrintingMode)
    {
        return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);

        }
    else
    {
        return DrawingTools.PenColorToMediaColor(penColor);

        }
}

/// <summary>
/// The brush is frozen, but the pen is not, so its thickness can be changed later.
/// </summary>
private Pen CreatePen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
    {
    SolidColorBrush brush = new SolidColorBrush(PenColorToMediaColor(color));
    brush.Freeze();

    double penWithd = GetLineWidthPixels(lineWidth);

    Pen pen = new Pen(brush, penWithd);
    pen.StartLineCap = PenLineCap.Flat;
    pen.EndLineCap = PenLineCap.Flat;
    // A scale of 1 with a width of 2 gives 0.5 per unit before the pixel conversion.
    pen.DashStyle = GetDashStyle(lineStyle, lineScale / penWithd);

    m_CurrentPenID = BuildPenID(lineStyle, lineWidth, lineScale, color);
    m_CurrentPen = pen;

    // Both Add calls are reached only after a cache miss, so the key is new.
    m_PenList.Add(m_CurrentPenID, m_CurrentPen);
    m_LineWidths.Add(m_CurrentPenID, lineWidth);

    return m_CurrentPen;
}

public Pen AddPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
    {
    return GetPen(lineStyle, lineWidth, lineScale, color);

    }

public Pen BackgroungPen
    {
get
    {
        return GetBackgroungPen();

        }
}

public Pen TextGeometryPen
{
    get
    {
        return GetTextGeometryPen();

        }
}

public RGBAColor BackgroungColor
{
    get
    {
        return m_BackgroungColor;

        }
    set
    {
        SetBackgroungColor(value);

        }
}

public bool PrintingMode
{
    set
    {
        m_PrintingMode = value;

        }
}

/// <summary>
/// Sets each pen to the fitted thickness times its width class: 1.5 gives 1.5 for default pens and
/// 3.0 for heavy ones.
/// </summary>
public void ReAssignPenThickness(double thickness)
{
    foreach (KeyValuePair<string, Pen> item in m_PenList)
    {
    item.Value.Thickness = thickness * GetPenWidth(item.Key);
    }
}
}
}
