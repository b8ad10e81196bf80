using System;

using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %Line is a straight, two-dimensional linear element, constructed from a start point, 
/// end point, or other defining characteristics.
/// </summary>
/// <seealso cref="Arc"/>
/// <seealso cref="Spiral"/>
/// <seealso cref="Clothoid"/>
/// <seealso cref="CubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public partial class Line : LinearElement, IReversible
    {
    /// <summary>
    /// The native line, owned by this wrapper.
    /// </summary>
    private unsafe IBcLinearLine *m_unmanaged;

    /// <summary>
    /// Constructs a line from its starting and ending points.
    /// </summary>
    /// <param name="point1">Start point of the line.</param>
    /// <param name="point2">End point of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>


        public static Line Create1(DPoint3d point1, DPoint3d point2)
        {
        return new Line(point1, point2);
        }

    /// <summary>
    /// Constructs a line from a position, direction, and distance.
    /// </summary>
    /// <param name="startPoint">Start point of the line.</param>
    /// <param name="direction">Direction of the line (radians).</param>
    /// <param name="distance">Distance of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    public static Line Create2(DPoint3d startPoint, double direction, double distance) 
        {
        DPoint3d endPoint = new DPoint3d();
           
        // The end point is start plus distance along the direction. For example, direction 0 and
        // distance 10 give end = start + (10, 0).
        double deltax = Math.Cos(direction) * distance;
        endPoint.X = startPoint.X + deltax;

        double deltay = Math.Sin(direction) * distance;
        endPoint.Y = startPoint.Y + deltay;

        // The line stays flat: Z is copied from the start point.
        endPoint.Z = startPoint.Z;


        return new Line(startPoint, endPoint);
        }

    /// <summary>
    /// Constructs a line from a position, direction, and distance.
    /// </summary>
    /// <param name="endPoint">End point of the line.</param>
    /// <param name="direction">Direction of the line (radians).</param>
    /// <param name="distance">Distance of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    public static Line Create3(DPoint3d endPoint, double direction, double distance) 
        {
        DPoint3d startPoint = new DPoint3d();
            
        // Steps back from the end point, so the line finishes at endPoint.
        startPoint.X = endPoint.X - Math.Cos(direction) * distance;
        startPoint.Y = endPoint.Y - Math.Sin(direction) * distance;
        startPoint.Z = endPoint.Z;

        return new Line(startPoint, endPoint);
        }

    /// <summary>
    /// Constructs a named line from a point and a direction.
    /// </summary>
    /// <param name="point">Point through which the line passes.</param>
    /// <param name="direction">Direction of the line (radians).</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    public static Line Create4(DPoint3d point, double direction) 
        {
        DPoint3d startPoint = new DPoint3d();
        DPoint3d endPoint = new DPoint3d();
            
        // It is not possible to create an infinite or semi-finite line, so we create
        // a very very large line, which way up north should hopefully encompass anything relevant.
        double hugeDistance = 100000000.0;

        // Extends 1e8 units each way from point to stand in for an unbounded line, giving a total
        // length of 2e8.
        startPoint.X = point.X - Math.Cos(direction) * hugeDistance;
        startPoint.Y = point.Y - Math.Sin(direction) * hugeDistance;
        startPoint.Z = point.Z;

        double deltax = Math.Cos(direction) * hugeDistance;
        endPoint.X = point.X + deltax;

        double deltay = Math.Sin(direction) * hugeDistance;
        endPoint.Y = point.Y + deltay;

        endPoint.Z = point.Z;

        return new Line(startPoint, endPoint);
        }


    /// <summary>
    /// Constructs a line from a position, tangent, and distance.
    /// </summary>
    /// <param name="startPoint">Start point of the line.</param>
    /// <param name="tangent">Tangent direction of the line.</param>
    /// <param name="distance">Distance of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    /// <remarks>Tangent can be a point. The Line constructed will have its endpoint based on <paramref name="distance"/> and <c>atan2</c> of the <paramref name="tangent"/>.</remarks>
    /// <example>
    /// This sample creates an east-west line with a tangent and a length of 2.
    /// 
    /// \note This example assumes that the <c>using System;</c> using directive is in effect.
    /// <code>
    /// void MakeEastWestLine()
    /// {
    ///     Line eastWestLine = Line.Create5( new DPoint3d(0.0, 0.0, 0.0), new DPoint3d(0.0, 1.0, 0.0), 2 );
    /// }
    /// </code>
    /// </example>
    public static Line Create5(DPoint3d startPoint, DPoint3d tangent, double distance) 
        {
        DPoint3d endPoint = new DPoint3d();
        double   deltax,deltay;

        // Convert the tangent to its direction.
        double   direction = Math.Atan2(tangent.Y,tangent.X);


        deltax = Math.Cos(direction) * distance;
        endPoint.X = startPoint.X + deltax;

        deltay = Math.Sin(direction) * distance;
        endPoint.Y = startPoint.Y + deltay;

        endPoint.Z = startPoint.Z;

        return new Line(startPoint, endPoint);
        }


    /// <summary>
    /// Constructs a line from a position, tangent, and distance.
    /// </summary>
    /// <param name="endPoint">End point of the line.</param>
    /// <param name="tangent">Tangent direction of the line.</param>
    /// <param name="distance">Distance of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    /// <remarks>Tangent can be a point. The Line constructed will have its startpoint at 
    /// endpoint - <paramref name="distance"/> in the  <c>atan2</c> of the <paramref name="tangent"/>.</remarks>
    public static Line Create6(DPoint3d endPoint, DPoint3d tangent, double distance) 
        {
        DPoint3d startPoint = new DPoint3d();

        // Convert the tangent to its direction.
        double   direction = Math.Atan2(tangent.Y,tangent.X);

        // Steps back from the end point along the tangent direction.
        startPoint.X = endPoint.X - Math.Cos(direction) * distance;
        startPoint.Y = endPoint.Y - Math.Sin(direction) * distance;
        startPoint.Z = endPoint.Z;

            
        return new Line(startPoint, endPoint);
        }


    /// <summary>
    /// Constructs a line from a point and a tangent.
    /// </summary>
    /// <param name="point">Point through which the line passes.</param>
    /// <param name="tangent">Tangent direction of the line.</param>
    /// <returns>A new <see cref="Line"/>.</returns>
    public static Line Create7(DPoint3d point, DPoint3d tangent) 
        {
        DPoint3d startPoint = new DPoint3d();
        DPoint3d endPoint = new DPoint3d();

        // It is not possible to create an infinite or semi-finite line, so we create
        // a very very large line, which way up north should hopefully encompass anything relevant.
        double hugeDistance = 1000000000.0;

        double   deltax,deltay;
        // Convert the tangent to its direction.
        double   direction = Math.Atan2(tangent.Y,tangent.X);
        startPoint.X = point.X - Math.Cos(direction) * hugeDistance;
        startPoint.Y = point.Y - Math.Sin(direction) * hugeDistance;
        startPoint.Z = point.Z;

        deltax = Math.Cos(direction) * hugeDistance;
        endPoint.X = point.X + deltax;

        deltay = Math.Sin(direction) * hugeDistance;
        endPoint.Y = point.Y + deltay;

        endPoint.Z = point.Z;

        return new Line(startPoint, endPoint);
        }


    /// <summary>
    /// Make a copy of the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        DPoint3d endPoint = EndPoint.Coordinates;

        // Rebuilds the line from its end coordinates, giving a new native object.
        return new Line(this.StartPoint.Coordinates, endPoint);
        }


    /// <summary>
    /// Test visitor mechanism.
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept(LinearElementVisitor visitor) 
        {
        visitor.Visit(this);        
        }
    }

} // namespace Bentley.Civil.Geometry.Linear
