/*
 * Holds one drawn shape's points, pen and geometry kind, and works out the shape's bounding limits
 * from those points each time they are asked for.
 */
using System.Windows;
using MathExtensions.XYZ;
using System.Windows.Media;
using Bentley.SXPlatform.DesktopControls.Dxf;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
public class BaseGeometryData
{
    protected Point[] m_Points;
    protected GeometryType m_GeometryType;
    protected Pen m_Pen;

    /// <summary>
    /// Virtual, so a shape whose extent is not just its points can supply other limits; only the x
    /// and y of each point are used.
    /// </summary>
    protected virtual RLimits GetBounds()
    {
        RLimits result = new RLimits();

    // With no points the result is an empty RLimits that no point has updated.
    foreach(Point p in m_Points)
    {
        result.Update(new xyz(p.X, p.Y));
        }

    return result;
}

public BaseGeometryData(Point[] points, Pen pen, GeometryType geometryType)
    {
        m_Points = points;
        m_GeometryType = geometryType;
        m_Pen = pen;
}

public Point[] Points
    {
    get
    {
        return m_Points;
        }
}

public GeometryType GeometryType
{
    get
    {
        return m_GeometryType;
        }
}

public Pen PenGeometry
{
    get
    {
        return m_Pen;
        }
}

/// <summary>
/// The limits are not cached, so each read walks every point again through GetBounds.
/// </summary>
public RLimits Bounds
{
    get
    {
        return GetBounds();
        }
}
}
}
