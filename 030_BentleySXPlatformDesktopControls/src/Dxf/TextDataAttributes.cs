/*
 * Bundles the colour, justification, id and angle that TextData copies in its constructor.
 */
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  /// <summary>
  /// Being a mutable struct, it is copied on assignment and when passed, so setting a property
  /// through one variable does not affect the others. default(TextDataAttributes) has a null ID and
  /// an angle of 0.
  /// </summary>
  public struct TextDataAttributes
  {
    #region FIELDS
    private RGBAColor m_TextColor;
    private HorizontalTextAlignment m_HorizontalJustification;
    private VerticalTextAlignment m_VerticalJustification;
    private uint? m_ID;
    private double m_Angle;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// The angle is stored as given, with no range check or wrapping.
    /// </summary>
    public TextDataAttributes(RGBAColor textColor, HorizontalTextAlignment horizontalJustification, VerticalTextAlignment verticalJustification, uint? id, double angle)
    {
      m_TextColor = textColor;
      m_HorizontalJustification = horizontalJustification;
      m_VerticalJustification = verticalJustification;
      m_ID = id;
      m_Angle = angle;
    }
    #endregion

    #region PROPERTIES
    public RGBAColor TextColor
    {
      get { return m_TextColor; }
      set { m_TextColor = value; }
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

    public uint? ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }

    public double Angle
    {
      get { return m_Angle; }
      set { m_Angle = value; }
    }
    #endregion
  }
}
