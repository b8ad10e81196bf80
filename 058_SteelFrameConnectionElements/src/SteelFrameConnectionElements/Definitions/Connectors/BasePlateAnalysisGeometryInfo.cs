/*
 * Describes the plate geometry the bearing analysis works on: plan length and width, the concrete
 * support, the anchor layout and the anchor type with its effective embedment. Anchor positions
 * come from a TOnGetCoordinates delegate called on every access, so coordinates and count reflect
 * what the delegate returns at that moment. The copy constructor builds a transposed view for
 * analysis about the other axis, swapping length and width and rotating the anchors.
 * AnchorsGeometry pairs an anchor with its effective length.
 */
using MathExtensions.XYZ;
using XYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
  public struct BasePlateAnalysisGeometryInfo
  {
    readonly double m_length;
    readonly double m_width;
    readonly ConcreteSupportGeometry m_concreteSupportGeometry;
    readonly TOnGetCoordinates m_anchorCoordinates;
    readonly AnchorsGeometry m_anchorBase;
    readonly bool m_transposed;


    public BasePlateAnalysisGeometryInfo(double Length, double Width, ConcreteSupportGeometry ConcreteSupportGeometry,
      TOnGetCoordinates AnchorCoordinates, AnchorsGeometry AnchorBase)
    {
      m_length = Length;
      m_width = Width;
      m_concreteSupportGeometry = ConcreteSupportGeometry;
      m_anchorCoordinates = AnchorCoordinates;
      m_anchorBase = AnchorBase;
      m_transposed = false;
    }
    /// <summary>
    /// Transposed copy: length and width trade places, and the support geometry is copied through
    /// its own constructor. The anchor delegate is shared but flagged for rotation.
    /// </summary>
    public BasePlateAnalysisGeometryInfo(BasePlateAnalysisGeometryInfo BasePlateGeometricInfo)
    {
      m_length = BasePlateGeometricInfo.m_width;
      m_width = BasePlateGeometricInfo.m_length;
      m_concreteSupportGeometry = new ConcreteSupportGeometry(BasePlateGeometricInfo.m_concreteSupportGeometry);
      m_anchorCoordinates = BasePlateGeometricInfo.m_anchorCoordinates;
      m_anchorBase = BasePlateGeometricInfo.m_anchorBase;
      m_transposed = true;
    }

    double GetConcreteArea()
    {
      double lConcreteArea = m_concreteSupportGeometry.EffectiveArea;
      return lConcreteArea;
    }
    double GetLength()
    {
      return m_length;
    }
    XYZ.xyz[] GetAnchorCoordinates()
    {
      // Only transposed views with anchors are rotated, by −90 about Z, so that x and y follow the
      // swapped plate axes; a null result passes through unchanged.
      if (m_transposed && m_anchorCoordinates() != null)
      {
        return XYZ.MathXYZ.RotateAboutZ(-90, m_anchorCoordinates());
      }
      return m_anchorCoordinates();
    }
    XYZ.xyz[] GetSupportCoordinates()
    {
      return m_concreteSupportGeometry.Coordinates;
    }
    double GetSupportDepth()
    {
      return m_concreteSupportGeometry.Thickness;
    }
    double GetWidth()
    {
      return m_width;
    }
    int GetAnchorCount()
    {
      // A null delegate result means no anchors, and the analysis then treats the plate as having
      // none.
      if (m_anchorCoordinates() == null)
      {
        return 0;
      }

      return m_anchorCoordinates().Length;
    }
    double GetAnchorDiameter()
    {
      return m_anchorBase.Anchor.Diameter;
    }
    double GetAnchorEffectiveDepth()
    {
      double Z = m_anchorBase.EffectiveLength;
      return Z;
    }
    /// <summary>
    /// Uses the properties, so a transposed copy gives the same product as its source.
    /// </summary>
    double GetArea()
    {
      double Z = Length * Width;
      return Z;
    }

    #region Properties

    public double Length
    {
      get { return GetLength(); }
    }
    public double Width
    {
      get { return GetWidth(); }
    }
    public double Area
    {
      get { return GetArea(); }
    }
    public XYZ.xyz[] AnchorCoordinates
    {
      get { return GetAnchorCoordinates(); }
    }
    public XYZ.xyz[] SupportCoordinates
    {
      get { return GetSupportCoordinates(); }
    }
    public int AnchorCount
    {
      get { return GetAnchorCount(); }
    }
    public double AnchorArea
    {
      get { return m_anchorBase.Anchor.Area; }
    }
    public double ConcreteArea
    {
      get { return GetConcreteArea(); }
    }
    public double AnchorEffectiveDepth
    {
      get { return GetAnchorEffectiveDepth(); }
    }
    public double AnchorDiameter
    {
      get { return GetAnchorDiameter(); }
    }
    public double SupportDepth
    {
      get { return GetSupportDepth(); }
    }

    #endregion
  }

  public struct AnchorsGeometry
  {
    readonly double m_effectiveLength;
    readonly Anchor m_anchor;

    public AnchorsGeometry(double AnchorLength, Anchor Anchor)
    {
      m_effectiveLength = AnchorLength;
      m_anchor = Anchor;
    }

    public double EffectiveLength
    {
      get { return m_effectiveLength; }
    }
    public Anchor Anchor
    {
      get { return m_anchor; }
    }
  }
}
