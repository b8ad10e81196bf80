/*
 * Carries one entity's drawing settings as a plain mutable bag: layer and group names, command and
 * text ids, line style, width and scale, colours, font, dimension, arrow, radius, angle and
 * justification values. Nearly every member is a direct getter and setter over a field with a
 * preset default. The only logic is a list of disabled Element values, filled by DisableElement
 * and queried by IncludedAsDisabledMode, and Clone, which copies the settings and gives the copy
 * its own list.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  [Serializable]
  public class DxfAttributes
  {
    #region FIELDS
    /// <summary>
    /// The initialized fields set a new instance's defaults: -1 for GroupID and CommandId,
    /// "DEFAULT" for both layer names, 1.0 for font size, arrow head size and both radii, black
    /// colours, Medium weight, Arrow_Destination and Bottom alignment. Fields without an
    /// initializer, such as BaseCommandId, DimSize and the angles, start at zero or at the enum's
    /// zero value.
    /// </summary>
    private int m_GroupID = -1;
    private int m_CommandId = -1;
    private int m_BaseCommandId;
    /// <summary>
    /// Nullable, so a fresh instance reports no text id rather than 0.
    /// </summary>
    private uint? m_TextID = null;
    private string m_Texture = string.Empty;
    private string m_LayerGroup = "DEFAULT";
    private string m_Layer = "DEFAULT";
    private double m_TextFontSize = 1.0;
    private double m_ArrowHeadSize = 1.0;
    private FontWeights m_TextFontWeights = FontWeights.Medium;
    private LineStyles m_LineStyle;
    private LineWidth m_LineWidth;
    private DimStyles m_DimStyle;
    private double m_DimSize;
    private double m_DimOffset;
    private double m_StartAngle;
    private double m_EndAngle;
    private double m_AngleRotation;
    private FontFamily m_TextFontName;
    private FontStyles m_TextFontStyle;
    private FontDecoration m_TextFontDecoration;
    /// <summary>
    /// Each instance starts with its own empty list, and Clone replaces the copied reference with a
    /// new list.
    /// </summary>
    private List<Element> m_DisabledModes = new List<Element>();
    private RGBAColor m_Color = RGBAColor.Black;
    private RGBAColor m_TextColor = RGBAColor.Black;
    private bool m_JustificationTextEnabled;
    private double m_Radius = 1.0;
    private double m_Radius2 = 1.0;
    private ArrowPosition m_ArrowDirection = ArrowPosition.Arrow_Destination;
    private StackedTextDirection m_StackedTextDirection;
    private HorizontalTextAlignment m_HorizontalJustification;
    private VerticalTextAlignment m_VerticalJustification = VerticalTextAlignment.Bottom;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// LineScale is an auto-property with no initializer, so without this assignment it would start
    /// at 0. An object initializer runs after this and can still override it.
    /// </summary>
    public DxfAttributes()
    {
      LineScale = 1;
    }
    #endregion

    #region METHODS
    /// <summary>
    /// Appends without checking for duplicates, so the same element may be stored more than once.
    /// IncludedAsDisabledMode answers true after a single add, because List.Contains uses the
    /// Element type's equality.
    /// </summary>
    public void DisableElement(Element element)
    {
      m_DisabledModes.Add(element);
    }
    public bool IncludedAsDisabledMode(Element element)
    {
      return m_DisabledModes.Contains(element);
    }

    #endregion

    #region PROPERTIES
    public int GroupID
    {
      get { return m_GroupID; }
      set { m_GroupID = value; }
    }

    public int CommandId
    {
      get { return m_CommandId; }
      set { m_CommandId = value; }
    }

    public int BaseCommandId
    {
      get { return m_BaseCommandId; }
      set { m_BaseCommandId = value; }
    }

    public uint? TextID
    {
      get { return m_TextID; }
      set { m_TextID = value; }
    }

    public string LayerGroup
    {
      get { return m_LayerGroup; }
      set { m_LayerGroup = value; }
    }

    public string Layer
    {
      get { return m_Layer; }
      set { m_Layer = value; }
    }

    public LineStyles LineStyle
    {
      get { return m_LineStyle; }
      set { m_LineStyle = value; }
    }

    public LineWidth LineWidth
    {
      get { return m_LineWidth; }
      set { m_LineWidth = value; }
    }

    public double LineScale { get; set; }

    public double ArrowHeadSize
    {
      get { return m_ArrowHeadSize; }
      set { m_ArrowHeadSize = value; }
    }

    public DimStyles DimStyle
    {
      get { return m_DimStyle; }
      set { m_DimStyle = value; }
    }

    public double DimSize
    {
      get { return m_DimSize; }
      set { m_DimSize = value; }
    }

    public double TextFontSize
    {
      get { return m_TextFontSize; }
      set { m_TextFontSize = value; }
    }

    public FontFamily TextFontName
    {
      get { return m_TextFontName; }
      set { m_TextFontName = value; }
    }

    public FontStyles TextFontStyle
    {
      get { return m_TextFontStyle; }
      set { m_TextFontStyle = value; }
    }

    public FontDecoration TextFontDecoration
    {
      get { return m_TextFontDecoration; }
      set { m_TextFontDecoration = value; }
    }

    public FontWeights TextFontWeights
    {
      get { return m_TextFontWeights; }
      set { m_TextFontWeights = value; }
    }

    public bool JustificationTextEnabled
    {
      get { return m_JustificationTextEnabled; }
      set { m_JustificationTextEnabled = value; }
    }

    public RGBAColor Color
    {
      get { return m_Color; }
      set { m_Color = value; }
    }

    public RGBAColor TextColor
    {
      get { return m_TextColor; }
      set { m_TextColor = value; }
    }

    public double Radius
    {
      get { return m_Radius; }
      set { m_Radius = value; }
    }

    public double Radius2
    {
      get { return m_Radius2; }
      set { m_Radius2 = value; }
    }

    public double DimOffset
    {
      get { return m_DimOffset; }
      set { m_DimOffset = value; }
    }

    public double StartAngle
    {
      get { return m_StartAngle; }
      set { m_StartAngle = value; }
    }

    public double EndAngle
    {
      get { return m_EndAngle; }
      set { m_EndAngle = value; }
    }

    public ArrowPosition ArrowDirection
    {
      get { return m_ArrowDirection; }
      set { m_ArrowDirection = value; }
    }

    public StackedTextDirection StackedTextDirection
    {
      get { return m_StackedTextDirection; }
      set { m_StackedTextDirection = value; }
    }

    public HorizontalTextAlignment HorizontalJustification
    {
      get { return m_HorizontalJustification; }
      set { m_HorizontalJustification = value; }
    }

    public VerticalTextAlignment VerticalJustification
    {
      get { return m_VerticalJustification; }
      set { m_VerticalJustification = value; }
    }

    public double AngleRotation
    {
      get { return m_AngleRotation; }
      set { m_AngleRotation = value; }
    }
    #endregion

    /// <summary>
    /// MemberwiseClone copies every field as it stands, so reference-typed fields other than the
    /// list stay shared. The list is then replaced by a fresh copy, so DisableElement on the clone
    /// leaves the original unchanged, though the Element entries themselves are shared.
    /// </summary>
    public DxfAttributes Clone()
    {
      var Copy = (DxfAttributes)MemberwiseClone();
      Copy.m_DisabledModes = new List<Element>(m_DisabledModes);
      return Copy;
    }
  }
}
