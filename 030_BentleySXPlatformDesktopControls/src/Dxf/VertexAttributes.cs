/*
 * Packs the colour, text, dimension, arc and matrix settings for one vertex into a read-only value
 * that is handed to the TVertex constructors. Its fields are set only in the constructor and are
 * exposed through getters.
 */
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public struct VertexAttributes
  {
    #region FIELDS
    private RGBAColor m_VertexColor;
    private StackedTextDirection m_StackedTextDirection;
    private bool m_JustificationTextEnabled;
    private double m_DimentionOffset;
    private double m_Radius;
    private double m_StartAngle;
    private double m_EndAngle;
    private System.Windows.Media.Matrix m_RotationMatrix;
    private System.Windows.Media.Matrix m_TransformationMatrix;
    private System.Windows.Media.Matrix m_ScaleMatrix;
    /// <summary>
    /// Used as a pair of signs: TVertex compares Y with 1, and TArcVertex checks whether X or Y is
    /// negative.
    /// </summary>
    private System.Windows.Point m_FlipPoint;
    private double m_Radius2;
    private ArrowPosition m_ArrowDirection;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// Three Matrix parameters and several doubles sit next to each other, so passing them in the
    /// wrong order still compiles. The order is rotation matrix, then transformation matrix, then
    /// scale matrix, and radius2 comes after FlipPoint rather than beside radius.
    /// </summary>
    public VertexAttributes(RGBAColor vertexColor, StackedTextDirection stackedTextDirection, bool justificationTextEnabled, double dimentionOffset, double radius, 
                            double startAngle, double endAngle, System.Windows.Media.Matrix rotationMatrix, System.Windows.Media.Matrix TransformationMatrix, System.Windows.Media.Matrix scaleMatrix, 
                            System.Windows.Point FlipPoint, double radius2, ArrowPosition arrowDirection)
    {
      m_VertexColor = vertexColor;
      m_StackedTextDirection = stackedTextDirection;
      m_JustificationTextEnabled = justificationTextEnabled;
      m_DimentionOffset = dimentionOffset;
      m_Radius = radius;
      // The angles are in degrees, since TArcVertex passes them to MathEx.SinDeg and
      // MathEx.CosDeg.
      m_StartAngle = startAngle;
      m_EndAngle = endAngle;
      // TVertex reads the colour, transformation matrix and flip point. TCircleVertex adds Radius,
      // and TArcVertex adds the angles, rotation matrix and flip point.
      m_RotationMatrix = rotationMatrix;
      m_ScaleMatrix = scaleMatrix;
      m_TransformationMatrix = TransformationMatrix;
      m_FlipPoint = FlipPoint;
      m_Radius2 = radius2;
      m_ArrowDirection = arrowDirection;
    }
    #endregion

    #region PROPERTIES
    public RGBAColor VertexColor
    {
      get { return m_VertexColor; }
    }

    public StackedTextDirection StackedTextDirection
    {
      get { return m_StackedTextDirection; }
    }

    public bool JustificationTextEnabled
    {
      get { return m_JustificationTextEnabled; }
    }

    public double DimentionOffset
    {
      get { return m_DimentionOffset; }
    }

    public double Radius
    {
      get { return m_Radius; }
    }

    public double StartAngle
    {
      get { return m_StartAngle; }
    }

    public double EndAngle
    {
      get { return m_EndAngle; }
    }

    public System.Windows.Media.Matrix RotationMatrix
    {
      get { return m_RotationMatrix; }
    }

    public System.Windows.Media.Matrix TransformationMatrix
    {
      get { return m_TransformationMatrix; }
    }

    public System.Windows.Media.Matrix ScaleMatrix
    {
      get { return m_ScaleMatrix; }
    }

    public System.Windows.Point FlipPoint
    {
      get { return m_FlipPoint; }
    }

    public double Radius2
    {
      get { return m_Radius2; }
    }

    public ArrowPosition ArrowDirection
    {
      get { return m_ArrowDirection; }
    }
    #endregion
  }
}
