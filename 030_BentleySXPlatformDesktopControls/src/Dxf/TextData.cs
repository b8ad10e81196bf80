/*
 * Holds one text string with its colour, justification, nullable id and angle, copied from a
 * TextDataAttributes value at construction. Text, colour and angle are fixed afterwards, while
 * justification and id remain settable.
 */
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public class TextData
  {
    #region FIELDS
    private string m_Text;
    private uint? m_ID;
    private RGBAColor m_Color;
    private HorizontalTextAlignment m_HorizontalJustification;
    private VerticalTextAlignment m_VerticalJustification;
    private double m_Angle;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// The attributes arrive as a struct copy, so later edits to the caller's value do not reach
    /// this object.
    /// </summary>
    public TextData(string text, TextDataAttributes attributes)
    {
      m_Text = text;
      m_ID = attributes.ID;
      m_Color = attributes.TextColor;
      m_HorizontalJustification = attributes.HorizontalJustification;
      m_VerticalJustification = attributes.VerticalJustification;
      m_Angle = attributes.Angle;
    }
    #endregion

    #region METHODS
    private string GetText()
    {
      return m_Text;
    }
    #endregion

    #region PROPERTIES
    public RGBAColor Color
    {
      get { return m_Color; }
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

    public string Text
    {
      get { return GetText(); }
    }

    /// <summary>
    /// Writable so that TextDataList.InitializeDrawIndex can assign one id to every entry.
    /// </summary>
    public uint? ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }

    public double Angle
    {
      get { return m_Angle; }
    }
    #endregion
  }
}
