/*
 * Models a placed annotation point that owns a text list. At construction it flips that list's
 * horizontal or vertical justification when the point lies on the opposite side of the transform
 * origin from the given position, and it swaps the stacked direction after a vertical flip. The
 * base class answers geometry queries with neutral values through protected virtual getters.
 * TCircleVertex supplies a radius, and TArcVertex adds angles, a rotation matrix and flip signs,
 * from which it computes arc end points and the large-arc flag.
 */
using MathExtensions;
using System;
using System.Windows;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public class TVertex
  {
    #region FIELDS
    private xyz m_Location;
    private Texts m_TextList;
    private RGBAColor m_Color;
    private System.Windows.Media.Matrix m_TransformationMatrix;
    private Point m_FlipPoint;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// The base constructor runs before any derived field is assigned. ReassignTextJustification
    /// calls no virtual member, so it sees only the values set here.
    /// </summary>
    public TVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes)
    {
      m_Location = location;
      m_Color = attributes.VertexColor;
      m_TransformationMatrix = attributes.TransformationMatrix;
      m_FlipPoint = attributes.FlipPoint;
      m_TextList = dataList;
      ReassignTextJustification(position);
    }
    #endregion
    private void ReassignTextJustification(xyz position)
    {
      bool ChangedHorizontal, ChangedVertical;

      ChangeJustificationText(out ChangedHorizontal, out ChangedVertical, position);

      if (ChangedHorizontal == true)
        m_TextList.SwapHorizontalJustification();

      if (ChangedVertical == true)
        m_TextList.SwapVerticalJustification();

      // Any vertical flip value other than exactly 1 triggers the swap, and only when there are at
      // least two texts.
      if (m_FlipPoint.Y != 1 && m_TextList.Count > 1)
        m_TextList.SwapStackedTextDirection();
    }

    /// <summary>
    /// The transformed origin is the matrix's translation. Per axis, a non-negative position
    /// (within MathEx.ZERO) counts as changed when the vertex lies left of or below that point, and
    /// a negative position counts as changed when the vertex lies right of or above it. Example:
    /// position.x = 5, origin at x = 10 and Location.x = 7 give an offset of -3, so the horizontal
    /// justification changes; with position.x = -5 it does not.
    /// </summary>
    private void ChangeJustificationText(out bool changedHorizontal, out bool changedVertical, xyz position)
    {
      xyz Point;
      xyz LocationOffset;
      TVertex Vertex;
      Point RotationPoint = m_TransformationMatrix.Transform(new Point(0, 0));
      Vertex = this;
      Point = new xyz(RotationPoint.X, RotationPoint.Y, 0);
      LocationOffset = Vertex.Location - Point;

      if (position.x > -MathEx.ZERO)
        changedHorizontal = LocationOffset.x < -MathEx.ZERO;
      else
        changedHorizontal = LocationOffset.x > MathEx.ZERO;

      if (position.y > -MathEx.ZERO)
        changedVertical = LocationOffset.y < -MathEx.ZERO;
      else
        changedVertical = LocationOffset.y > MathEx.ZERO;
    }

    /// <summary>
    /// These are the neutral answers for a plain vertex: no arrow, zero offset, radii and angles,
    /// identity rotation and flip (1, 1). The public properties below route through these getters
    /// so that subclasses can override them.
    /// </summary>
    protected virtual ArrowPosition GetArrowDirection()
    {
      return ArrowPosition.None;
    }

    protected virtual double GetDimOffset()
    {
      return 0;
    }

    protected virtual double GetRadius()
    {
      return 0;
    }

    protected virtual double GetRadius2()
    {
      return 0;
    }

    protected virtual double GetStartAngle()
    {
      return 0;
    }

    protected virtual double GetEndAngle()
    {
      return 0;
    }

    protected virtual System.Windows.Media.Matrix GetRotationMat()
    {
      return System.Windows.Media.Matrix.Identity;
    }

    /// <summary>
    /// The FlipPoint property therefore reports (1, 1) here whatever flip the constructor stored;
    /// the stored flip only steers the stacked-text swap.
    /// </summary>
    protected virtual System.Windows.Point GetFlipPoint()
    {
      return new System.Windows.Point(1, 1);
    }

    public int GetMaxTextLength()
    {
      return m_TextList.MaxTextLength;
    }

    /// <summary>
    /// Shifts x and y only, building a new xyz from the two sums.
    /// </summary>
    public void Offset(double x, double y)
    {
      m_Location = new xyz(m_Location.x + x, m_Location.y + y);
    }

    #region PROPERTIES
    public xyz Location
    {
      get { return m_Location; }
      set { m_Location = value; }
    }

    public RGBAColor PenColor
    {
      get { return m_Color; }
    }

    public StackedTextDirection StackedTextDirection
    {
      get { return m_TextList.StackedTextDirection; }
    }

    public Texts Texts
    {
      get { return m_TextList; }
    }

    public double DimOffset
    {
      get { return GetDimOffset(); }
    }

    public double Radius
    {
      get { return GetRadius(); }
    }

    public double Radius2
    {
      get { return GetRadius2(); }
    }

    public double StartAngle
    {
      get { return GetStartAngle(); }
    }

    public virtual double StartAngle2
    {
      get { return StartAngle; }
    }

    public double EndAngle
    {
      get { return GetEndAngle(); }
    }

    public virtual double EndAngle2
    {
      get { return EndAngle; }
    }

    public ArrowPosition ArrowDirection
    {
      get { return GetArrowDirection(); }
    }

    public System.Windows.Media.Matrix RotationMat
    {
      get { return GetRotationMat(); }
    }

    public System.Windows.Media.Matrix TransformationMatrix
    {
      get { return m_TransformationMatrix; }
    }

    public virtual xyz StartPoint
    {
      get { return new xyz(); }
    }

    public virtual xyz EndPoint
    {
      get { return new xyz(); }
    }

    public virtual bool IsLargeArc
    {
      get { return true; }
    }

    public Point FlipPoint
    {
      get { return GetFlipPoint(); }
    }

    public int MaxTextLengthAlignedAtLeft
    {
      get { return m_TextList.MaxTextLengthAlignedAtLeft; }
    }

    public int MaxTextLengthAlignedAtRight
    {
      get { return m_TextList.MaxTextLengthAlignedAtRight; }
    }

    public virtual double RotationAngle
    {
      get { return 0; }
    }
    #endregion
  }

  public class TCircleVertex : TVertex
  {
    #region FIELDS
    private readonly double m_Radius;
    #endregion

    #region CONSTRUCTORS
    /// <summary>
    /// Stores attributes.Radius for GetRadius. Radius2 still comes from the base and is 0 for a
    /// circle.
    /// </summary>
    public TCircleVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes)
      : base(position, location, dataList, attributes)
    {
      m_Radius = attributes.Radius;
    }
    #endregion

    #region METHODS

    protected override double GetRadius()
    {
      return m_Radius;
    }
    #endregion
  }

  public class TArcVertex : TCircleVertex
  {
    #region FIELDS
    private readonly double m_StartAngle;
    private readonly double m_EndAngle;
    private readonly System.Windows.Media.Matrix m_RotationMatrix;
    private readonly Point m_FlipPoint;
    #endregion

    #region CONSTRUCTORS
    public TArcVertex(xyz position, xyz location, Texts dataList, VertexAttributes attributes)
      : base(position, location, dataList, attributes)
    {
      m_StartAngle = attributes.StartAngle;
      m_EndAngle = attributes.EndAngle;
      m_RotationMatrix = attributes.RotationMatrix;
      m_FlipPoint = attributes.FlipPoint;
    }
    #endregion

    #region METHODS
    /// <summary>
    /// Returns z = -1 when exactly one axis is flipped and +1 when none or both are, since two
    /// mirrors cancel.
    /// </summary>
    private xyz GetNormalVector()
    {
      double SignFlip = 1;

      if (m_FlipPoint.X < 0)
        SignFlip = -SignFlip;
      if (m_FlipPoint.Y < 0)
        SignFlip = -SignFlip;

      xyz Vector = new xyz(0, 0, SignFlip);
      return Vector;
    }

    /// <summary>
    /// Finds where a ray at Angle degrees meets an ellipse with semi-axes Radius and Radius2, using
    /// x = ab / sqrt(b² + a²t²) with t = |tan|, then restores the quadrant signs. With equal radii
    /// R and an angle of 60, t² = 3, so x = R/2 and y = 0.866R. When cos or sin is near zero, the
    /// point sits on an axis, which avoids dividing by zero.
    /// </summary>
    private Point AngleAsPoint(double Angle)
    {
      double SinAngle = MathEx.SinDeg(Angle);
      double CosAngle = MathEx.CosDeg(Angle);
      double DenX = Radius;
      double DenY = Radius2;
      double x = DenX;
      double y = DenY;

      if (MathEx.IsZero(CosAngle) == true)
      {
        x = 0;
      }
      else if (MathEx.IsZero(SinAngle) == true)
      {
        y = 0;
      }
      else
      {
        double Xfactor = Math.Abs(SinAngle / CosAngle);
        double Yfactor = MathEx.Sqr(DenX);
        double Xfactor2 = MathEx.Sqr(DenY);
        double Xfactor3 = MathEx.Sqr(Xfactor);
        x = (DenX * DenY) / Math.Sqrt(Xfactor2 + (Yfactor * Xfactor3));
        y = Xfactor * x;
      }
      return new Point(Math.Sign(CosAngle) * x, Math.Sign(SinAngle) * y);
    }

    protected override double GetStartAngle()
    {
      return m_StartAngle;
    }

    protected override double GetEndAngle()
    {
      return m_EndAngle;
    }

    protected override System.Windows.Media.Matrix GetRotationMat()
    {
      return m_RotationMatrix;
    }

    protected override Point GetFlipPoint()
    {
      return m_FlipPoint;
    }

    /// <summary>
    /// Radius2 follows Radius, so AngleAsPoint traces a circle here, not an ellipse.
    /// </summary>
    protected override double GetRadius2()
    {
      return Radius;
    }
    #endregion

    #region PROPERTIES
    public override xyz StartPoint
    {
      get
      {
        Point Point = AngleAsPoint(m_StartAngle);
        xyz Normal = GetNormalVector();

        // A single mirror reverses the sweep direction, so the start point is taken from the end
        // angle. EndPoint does the reverse, which keeps the two ends consistent.
        if (Normal.z < -MathEx.ZERO)
          Point = AngleAsPoint(m_EndAngle);

        Point = m_RotationMatrix.Transform(Point);
        xyz StartLocation = new xyz(Location.x + Point.X, Location.y + Point.Y, 0);
        return StartLocation;
      }
    }

    public override xyz EndPoint
    {
      get
      {
        Point Point = AngleAsPoint(m_EndAngle);
        xyz Normal = GetNormalVector();

        if (Normal.z < -MathEx.ZERO)
          Point = AngleAsPoint(m_StartAngle);

        Point = m_RotationMatrix.Transform(Point);
        xyz StartLocation = new xyz(Location.x + Point.X, Location.y + Point.Y, 0);
        return StartLocation;
      }
    }

    public override bool IsLargeArc
    {
      // Measures the sweep from start to end in degrees, wrapping through zero. For example, 350 to
      // 10 gives 20, which counts as small.
      get
      {
        double Sweep = m_EndAngle - m_StartAngle;
        // Only negative sweeps are wrapped: -360 gives 360 and counts as large, and 0 to 400 also
        // counts as large.
        if (Sweep < 0)
          Sweep = Sweep % 360 + 360;
        return Sweep > 180;
      }
    }
    #endregion
  }
}
