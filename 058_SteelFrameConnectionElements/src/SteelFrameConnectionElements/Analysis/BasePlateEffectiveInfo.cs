/*
 * Immutable snapshot of a base plate's plan size, together with the column shape, the column
 * dimensions and a flag telling whether bearing stress should drive the effective area. Only Area
 * is derived, as Length times Width at each read. The column data and the flag are stored and
 * returned unchanged here, for callers to act on.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.Analysis
{
  public struct BasePlateEffectiveInfo
  {
    readonly double m_length;
    readonly double m_width;
    readonly SectionShapes m_columnShape;
    readonly double m_columnLength;
    readonly double m_columnWidth;
    readonly bool m_useBearingStressToCalculateEffectiveArea;

    /// <summary>
    /// Goes through the properties rather than the fields, so Area stays consistent with Length and
    /// Width; a 300 by 400 plate reports 120000.
    /// </summary>
    double GetArea()
    {
      return Length * Width;
    }
    double GetLength()
    {
      return m_length;
    }
    double GetWidth()
    {
      return m_width; 
    }
    public BasePlateEffectiveInfo(double Length, double Width, ConnectionDesignFramework.Database.SectionShapes ColumnShape, 
      double ColumnLength, double ColumnWidth, bool UseBearingStressToCalculateEffectiveArea)
    {
      m_length = Length;
      m_width = Width;
      m_columnShape = ColumnShape;
      m_columnLength = ColumnLength;
      m_columnWidth = ColumnWidth;
      m_useBearingStressToCalculateEffectiveArea = UseBearingStressToCalculateEffectiveArea;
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
    public SectionShapes ColumnShape
    {
      get { return m_columnShape; }
    }
    public double ColumnLength
    {
      get { return m_columnLength; }
    }
    public double ColumnWidth
    {
      get { return m_columnWidth; }
    }
    public bool UseBearingStressToCalculateEffectiveArea
    {
      get { return m_useBearingStressToCalculateEffectiveArea; }
    }

    #endregion
  }
}
