using System;
using System.Windows;
using MathExtensions.XYZ;
using MathExtensions;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  /// <summary>
  /// Axis-aligned 3D bounding box built up by Update calls. A new instance is inverted (min = +inf,
  /// max = -inf), so the first point sets both ends.
  /// </summary>
  public struct RLimits
  {
    #region FIELDS
    private double m_MinX;
    private double m_MinY;
    private double m_MinZ;
    private double m_MaxX;
    private double m_MaxY;
    private double m_MaxZ;
    #endregion

    #region CONSTRUCTOR
    /// <summary>
    /// Passing +inf gives an empty box. Any other value v gives min = v and max = -v. For example,
    /// v = 0 gives a zero box that always contains the origin. Note that `default(RLimits)` skips
    /// the constructors and also starts at the origin.
    /// </summary>
    public RLimits(double initialValue = double.PositiveInfinity)
    {
      m_MinX = initialValue;
      m_MinY = initialValue;
      m_MinZ = initialValue;
      m_MaxX = -initialValue;
      m_MaxY = -initialValue;
      m_MaxZ = -initialValue;
    }

    /// <summary>
    /// An empty box, as with +inf.
    /// </summary>
    public RLimits() : this(double.PositiveInfinity)
    {
    }
    #endregion

    #region METHODS

    /// <summary>
    /// Merges another box. If that box is still empty (+inf/-inf), nothing changes.
    /// </summary>
    public void Update(RLimits value)
    {
      UpdateMax(value.Max);
      UpdateMin(value.Min);
    }
    public void Update(xyz value)
    {
      UpdateMax(value);
      UpdateMin(value);
    }

    public void UpdateMax(xyz value)
    {
      m_MaxX = Math.Max(m_MaxX, value.x);
      m_MaxY = Math.Max(m_MaxY, value.y);
      m_MaxZ = Math.Max(m_MaxZ, value.z);
    }
    public void UpdateMin(xyz value)
    {
      m_MinX = Math.Min(m_MinX, value.x);
      m_MinY = Math.Min(m_MinY, value.y);
      m_MinZ = Math.Min(m_MinZ, value.z);
    }
    #endregion
    #region PROPERTIES
    public double Width
    {
      // On an empty box this is |inf - (-inf)| = +inf, not 0, so check for that before using the
      // size.
      get { return Math.Abs(m_MinX - m_MaxX); }
    }
    public double Height
    {
      get { return Math.Abs(m_MinY - m_MaxY); }
    }
    public xyz Max
    {
      get { return new xyz(m_MaxX, m_MaxY, m_MaxZ); }
    }
    public xyz Min
    {
      get { return new xyz(m_MinX, m_MinY, m_MinZ); }
    }
    public double MinX
    {
      get { return m_MinX;}
    }
    public double MinY
    {
      get { return m_MinY; }
    }
    public double MinZ
    {
      get { return m_MinZ; }
    }
    public double MaxX
    {
      get { return m_MaxX; }
    }
    public double MaxY
    {
      get { return m_MaxY; }
    }
    public double MaxZ
    {
      get { return m_MaxZ; }
    }
    #endregion
  }
}
