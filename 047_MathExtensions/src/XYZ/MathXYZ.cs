using System;
using System.Collections.Generic;
using System.Linq;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Mathematical operations with xyz points
    /// </summary>
    public static class MathXYZ
    {
        /// <summary>
        /// Swap two point values
        /// </summary>
        /// <param name="Point1">Point 1</param>
        /// <param name="Point2">Point 2</param>
        private static void Swap(ref xyz Point1,ref xyz Point2)
        {
 xyz temp=Point1;
 Point1=Point2;
 Point2=temp;
        }

        /// <summary>
        /// Determine if a point is within a xy polygon. For building the polygon, you must use AxisBuilder.Create(Vertexes)
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="PlaneVertexes">Vertex</param>
        private static Boolean IsPointInPolygonXY(xyz Point, xyz[] PlaneVertexes)
        {
            return IsPointInPolygonXY(Point, PlaneVertexes, MathEx.ZERO);
        }

        /// <summary>
        /// Determine if a point is within a xy polygon. For building the polygon, you must use AxisBuilder.Create(Vertexes)
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="PlaneVertexes">Vertex</param>
        /// <param name="Tolerance">Tolerance</param>
        public static Boolean IsPointInPolygonXY(xyz Point, xyz[] PlaneVertexes, Double Tolerance)
        {

            // Only points in the z=0 plane are accepted, so the polygon must already be in local
            // XY coordinates.
            if (Math.Abs( Point.z)>Tolerance) return false;

            int i;
            // The area centroid is used as a reference interior point, which assumes a convex
            // polygon.
            xyz pg=GravityCenter(PlaneVertexes);
            if (Math.Abs( pg.z)>Tolerance) return false;
            double v1;
            double v2;

            for (int j = 0; j < PlaneVertexes.Length; j++)
            {
                if (j < PlaneVertexes.Length - 1) i = j + 1;
                else i = 0;

                // Hitting a vertex stops the edge checks, so vertices count as inside.
                if (PlaneVertexes[j] == Point) break;

                // v1 and v2 are cross products giving the side of edge j->i that the centroid and
                // the point lie on. Opposite signs mean the point is outside that edge.
                v1 = (pg.y - PlaneVertexes[j].y) * (PlaneVertexes[i].x - PlaneVertexes[j].x) -
                    (PlaneVertexes[i].y - PlaneVertexes[j].y) * (pg.x - PlaneVertexes[j].x);

                v2= (Point.y - PlaneVertexes[j].y) * (PlaneVertexes[i].x - PlaneVertexes[j].x) -
                    (PlaneVertexes[i].y - PlaneVertexes[j].y) * (Point.x - PlaneVertexes[j].x);

                // A point on an edge line does not reject.
                if (Math.Abs(v2) < MathEx.ZERO) continue;
                if (Math.Sign(v1) != Math.Sign(v2)) return false;
            }

            return true;
        }

        /// <summary>
        /// True if the point in within the borders
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="L1">Border point 1</param>
        /// <param name="L2">Border point 2</param>
        /// <returns>True if the point is within</returns>
        public static Boolean PointWithinLine(xyz Point, xyz L1, xyz L2)
        {
            return PointWithinLine(Point, L1, L2, MathEx.ZERO);
        }

        /// <summary>
        /// True if the point in within the borders
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="L1">Border point 1</param>
        /// <param name="L2">Border point 2</param>
        /// <returns>True if the point is within</returns>
        public static Boolean PointWithinLine(xyz Point, xyz L1,xyz L2,double Tolerance)
        {
            xyz pq1;
            xyz pq2;
            Double dret;
          
            pq1=L1.DifferenceU(Point);pq2=L2.DifferenceU(Point);

            //vectors in the same direction mean the point is outside the segment.
            dret=pq1.DotBy(pq2);
            // A negative dot product means L1 and L2 lie on opposite sides of the point. The ends
            // are excluded because a zero dot product counts as outside.
            if (dret>=0.0 || Point.DistanceToLine(L1,L2)>Tolerance) return false;
            return true;
        }

        /// <summary>
        /// True if the point is within a cilinder
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="L1">Point 1 axis</param>
        /// <param name="L2">Point 2 axis</param>
        /// <param name="Radius">Radius</param>
        /// <returns>True if the point is within the cilinder</returns>
        public static Boolean PointWithinCylinder(xyz Point,xyz L1,xyz L2,Double Radius)
        {
 Axis axis=AxisBuilder.CreateFromLine(L1,L2);
 if (axis==null) return false;
 xyz localP=axis.ToLocal(Point);
 // The local x axis runs along L1->L2. The ends are open by ZERO, while the radius check allows
 // ZERO slack.
 return ((localP.x>MathEx.ZERO &&  localP.x<L1.DistanceToPoint(L2)-MathEx.ZERO && 
  Radius-Math.Sqrt(localP.y*localP.y+localP.z*localP.z)>-MathEx.ZERO));
        }

        /// <summary>
        /// Determine if a point is within a polygon. Points are stored in an array.
        /// </summary>
        /// <param name="Point">Point to evaluate</param>
        /// <param name="Polygon">Polygon</param>
        /// <returns>True if the point is inside the polygon</returns>
        public static Boolean PointInContour(xyz Point, xyz[] Polygon)
        {
            return PointInContour(Point, Polygon, MathEx.ZERO);
        }

        /// <summary>
        /// Determine if a point is within a polygon. Points are stored in an array.
        /// </summary>
        /// <param name="Point">Point to evaluate</param>
        /// <param name="Polygon">Polygon</param>
         /// <param name="Tolerance">Tolerance</param>
        /// <returns>True if the point is inside the polygon</returns>
        public static Boolean PointInContour(xyz Point,xyz[] Polygon,Double Tolerance)
        {
            xyz p1,p2;

            for (int i=0;i<Polygon.Length;i++)
            {
                p1=Polygon[i];
                if (i == Polygon.Length - 1) p2 = Polygon[0]; else p2 = Polygon[i + 1];
                // Each edge is treated as a cylinder of radius Tolerance, so this tests whether
                // the point lies on the contour, not whether it is inside it.
                if (PointWithinCylinder(Point, p1, p2, Tolerance)) return true;
            }

            return false;
        }

        /// <summary>
        /// Determine if a point is within an array of points in a plane
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="Vertexes">Array of vertexes forming a polygon in a plane</param>
        /// <returns>True if the point is within the polygon</returns>
        public static Boolean PointInPoligon(xyz Point,xyz[] Vertexes)
        {
            return PointInPoligon(Point, Vertexes, MathEx.ZERO);
        }

        /// <summary>
        /// Determine if a point is within an array of points in a plane
        /// </summary>
        /// <param name="Point">Point</param>
        /// <param name="Vertexes">Array of vertexes forming a polygon in a plane</param>
        /// <param name="Tolerance">Tolerance</param>
        /// <returns></returns>
        public static Boolean PointInPoligon(xyz Point,xyz[] Vertexes,Double Tolerance)
        {
 // The axis rejects degenerate vertex sets, and the point and the vertexes are moved into its
 // local frame so that the XY test applies to a polygon in any plane.
 Axis axis=AxisBuilder.Create(Vertexes,Tolerance,false);
 if (axis==null) return false;
 return IsPointInPolygonXY(axis.ToLocal(Point),axis.ToLocal(Vertexes),Tolerance);
        }

        /// <summary>
        /// Determina si un punto está dentro de un cuadrilatero de 3d.
        /// </summary>
        /// <param name="Point">Punto</param>
        /// <param name="P1">Punto 1 del cuadrilátero</param>
        /// <param name="P2">Punto 2 del cuadrilátero</param>
        /// <param name="P3">Punto 3 del cuadrilátero</param>
        /// <param name="P4">Punto 4 del cuadrilátero</param>
        /// <returns>True si el punto se encuentra dentro</returns>
        public static Boolean PointInQuad(xyz Point, xyz P1, xyz P2, xyz P3, xyz P4)
        {
            return PointInQuad(Point, P1, P2, P3, P4, MathEx.ZERO);
        }

        /// <summary>
        /// Determina si un punto está dentro de un cuadrilatero de 3d.
        /// </summary>
        /// <param name="Point">Punto</param>
        /// <param name="P1">Punto 1 del cuadrilátero</param>
        /// <param name="P2">Punto 2 del cuadrilátero</param>
        /// <param name="P3">Punto 3 del cuadrilátero</param>
        /// <param name="P4">Punto 4 del cuadrilátero</param>
        /// <returns>True si el punto se encuentra dentro</returns>
        public static Boolean PointInQuad(xyz Point, xyz P1, xyz P2, xyz P3, xyz P4,Double Tolerance)
        {
            Axis Axis;
            xyz[] vs = new xyz[4];
            vs[0] = P1;vs[1] = P2;vs[2] = P3;vs[3] = P4;
    
            // Both P1,P2,P3 and P1,P2,P4 must form valid planes, which rejects collinear triples.
            // P4 is not required to lie on the first plane beyond the z tolerance.
            Axis=AxisBuilder.Create(P1,P2,P3,false);
            if (Axis==null) return false;

            if (AxisBuilder.Create(P1,P2,P4,false)==null) return false;

            // The point and the quad are moved into the plane's local frame so that the XY test
            // applies.
            return IsPointInPolygonXY(Axis.ToLocal(Point), Axis.ToLocal(vs),Tolerance);
        }

        /// <summary>
        /// Offset a 3d area
        /// </summary>
        /// <param name="Distance">Distance between segments</param>
        /// <param name="Points">Array of points of the profil</param>
        /// <returns>The inner profile</returns>
        public static Boolean Offset(double Distance,ref xyz[] Points)
        {
            return Offset(Distance, MathEx.ZERO, ref Points);
        }

        /// <summary>
        /// Offset a 3d area
        /// </summary>
        /// <param name="Distance">Distance between segments</param>
        /// <param name="Tolerance">Tolerance</param>
        /// <param name="Points">Array of points of the profil</param>
        /// <returns>The inner profile</returns>
        public static Boolean Offset(double Distance,Double Tolerance, ref xyz[] Points)
 {
            xyz p1,p2,intersection;
            // Each edge gets two shifted points, stored as pairs [2i, 2i+1].
            xyz[] crosspoints=new xyz[2*Points.Length];
            // Fewer than 3 points, collinear points or a repeated consecutive point cannot define a
            // plane or an edge, and Points is left unchanged.
            if (Points.Length < 3) return false;

            Axis axis=AxisBuilder.Create(Points,Tolerance,false);
            if (axis==null) return false;
            // The polygon normal in global coordinates. It is used to build a per-edge frame whose
            // local z points across the edge within the polygon plane.
            xyz Zipro=axis.ToGlobal(xyz.UNITARY_Z,false);
            for (int i=0;i<Points.Length;i++)
            {
                p1=Points[i];
                if (i!=Points.Length-1) p2=Points[i+1]; else p2=Points[0];

                Axis caxis=AxisBuilder.Create(p1,p2,p1+Zipro,false);
                if (caxis==null) return false;
                p2=new xyz(p1.DistanceToPoint(p2),0.0,0.0);p1=xyz.ZERO;
                // Each edge end is shifted Distance along that local z, giving the offset edge.
                // The sign of Distance, together with vertex order, picks inside or outside.
                p1=caxis.ToGlobal(new xyz(xyz.ZERO.x,xyz.ZERO.y,xyz.ZERO.z+Distance));
                p2=caxis.ToGlobal(new xyz(p2.x,p2.y,p2.z+Distance));
                crosspoints[2*i]=p1;
                crosspoints[2*i+1]=p2;
            }
            
            for (int i=0;i<Points.Length;i++)
            {
                xyz q1,q2;
                p1=crosspoints[2*i];
                p2=crosspoints[2*i+1];
                if (i==0)
                {
                    // Vertex i is the crossing of offset edge i with the previous offset edge,
                    // wrapping to the last edge for i=0.
                    q1=crosspoints[2*Points.Length-2];
                    q2=crosspoints[2*Points.Length-1];
                }
                else 
                {
                    q1=crosspoints[2*(i-1)];
                    q2=crosspoints[2*(i-1)+1];
                }
                // Parallel consecutive edges have no crossing, and the method returns false.
                // Points may already be partly overwritten at that point.
                if (!CoplanarIntersection(p1,p2,q1,q2,out intersection)) return false;
                Points[i]=intersection;
            }

            return true;
        }

        /// <summary>
        /// Determine if three points are on the same line.
        /// </summary>
        /// <param name="Point1">Point1</param>
        /// <param name="Point2">Point2</param>
        /// <param name="Point3">Point3</param>
        /// <returns>True if they are on the same line</returns>
        public static Boolean Collinear(xyz Point1, xyz Point2, xyz Point3)
        {
 xyz v=Point2.DifferenceU(Point1);
 xyz w=Point3.DifferenceU(Point1);
 xyz i= v.CrossBy(w);

            return (Math.Abs(i.x)< MathEx.ZERO && Math.Abs(i.y)< MathEx.ZERO && Math.Abs(i.z)< MathEx.ZERO);
        }

        /// <summary>
        /// Find the intersection between two segments. Determines if the segments intersects 
        /// or not for non colinear vectors
        /// </summary>
        /// <param name="Point1">Point1</param>
        /// <param name="Point2">Point2</param>
        /// <param name="Point3">Point3</param>
        /// <param name="Point4">Point4</param>
        /// <param name="Intersection">Intersection</param>
        public static Boolean Intersection(xyz Point1, xyz Point2, xyz Point3, xyz Point4,out xyz Intersection)
        {
 xyz p,inter;

            p=Point2-Point1;
            // The normalized common perpendicular of the two directions. Near-zero length means
            // the segments are parallel.
            p=p.CrossByU(Point4-Point3);
            if (p.Length()<MathEx.ZERO)
            {
                // Parallel segments count as intersecting only when they share an endpoint
                // exactly.
                if (Point1==Point3)
                    Intersection=Point1;
                else if (Point1==Point4)
                    Intersection=Point1;
                else if (Point2==Point3)
                    Intersection=Point2;
                else if (Point2==Point4)
                    Intersection=Point2;
                else
                {Intersection=xyz.ZERO;return false;}
                
                return true;
            }
            // Moves the second line along the common perpendicular onto the first line's plane so
            // the coplanar solver applies. Despite the summary, the lines are treated as infinite.
            inter=(Point1-Point3).DotBy(p)*p;
            return CoplanarIntersection(Point1,Point2,Point3+inter,Point4+inter,out Intersection);
        }

        /// <summary>
        /// Calculate the intersection between a line and a plane
        /// </summary>
        /// <param name="L1">Line point 1</param>
        /// <param name="L2">Line point 2</param>
        /// <param name="Point">Point of the plane</param>
        /// <param name="N">Normal of the plane</param>
        /// <param name="Intersection">Intersection</param>
        /// <returns>False if the line is parallel to the plane</returns>
        public static Boolean IntersectionLineAndPlane(xyz L1, xyz L2, xyz Point, xyz N, out xyz Intersection)
        {
            Intersection=xyz.ZERO;
            if (Math.Abs(N.DotBy(L2-L1))<MathEx.ZERO) return false;

            double t=N.DotBy(Point-L1)/N.DotBy(L2-L1);
            Intersection=L1+t*(L2-L1);
            return true;
        }

        /// <summary>
        /// Calculate line coplanar intersection
        /// </summary>
        /// <param name="A1">Point A1</param>
        /// <param name="A2">Point A2</param>
        /// <param name="B1">Point B1</param>
        /// <param name="B2">Point B2</param>
        /// <param name="Intersection">Intersection</param>
        public static Boolean CoplanarIntersection(xyz A1, xyz A2, xyz B1, xyz B2,out xyz Intersection)
 {
  Double factor;

  Intersection=xyz.ZERO;
  xyz va=A2-A1;
  xyz vb=B2-B1;
  xyz vc=va.CrossBy(vb);
  xyz vd=(B1-A1).CrossBy(vb);

   if (vc.Length()<MathEx.ZERO) return false;

   // Solves A1+t*va on line B with t=|vd|/|vc|. The sign is restored from the direction of the
   // cross products, since lengths lose it.
   factor=vd.Length()/vc.Length();
   if (vc.OppositeTo(vd)) factor=-factor;

   Intersection=A1+factor*va;
  return true;
 }

        /// <summary>
        /// Determine the first non convex index in a vector array
        /// </summary>
        /// <param name="Points">Array of Points</param>
        /// <param name="FirstNonConvexIndex">First non convex index. If this value is -1, then no index is non-convex or coordinates obey a plane</param>
        public static void FirstNonConvexIndexInVector(xyz[] Points, out Int32 FirstNonConvexIndex)
 {
  xyz p1;
  xyz p2;
  xyz p3;
  FirstNonConvexIndex=-1;
  for (int i=0;i<Points.Length;i++)
  {
   p1=Points[i];
   if (i==Points.Length-1)
   {
    p2=Points[0];
    p3=Points[1];
   }
   else 
   {
    p2=Points[i+1];
    if (i==Points.Length-2) p3=Points[0]; else p3=Points[i+2];
   }

   Axis paxis;
   // Collinear triples produce no axis and are skipped, so they never count as non-convex.
   if ((paxis = AxisBuilder.Create(p2,p1,p3,false)) != null)
   {
    // The polygon's signed area gives its winding. A vertex whose turn p1->p2->p3 in XY has the
    // opposite sign is concave. Area is recomputed for every vertex.
    double area=Area(Points);

    xyz pv=(p2-p1).CrossBy(p3-p2);
    if ((pv.z<0 && area>0) || (pv.z>0 && area<0))
    {
     FirstNonConvexIndex=i;
     break;
    }
   }
  }
 }

        /// <summary>
        /// Area of a convex geometry
        /// </summary>
        /// <param name="Points">Points</param>
        /// <returns>Area of the convex geometry</returns>
        public static Double Area(xyz[] Points)
        {
          if (Points==null) return 0.0;

            double dret=0.0;
            int i = 0;
            // Shoelace formula on x,y only; z is ignored. The result is positive for
            // counter-clockwise order. Two points use a single edge, giving 0 area for a segment.
            while (i < (Points.GetLength(0) == 2 ? 1 : Points.GetLength(0)))
            {
                int j = (i == Points.Length - 1 ? 0 : i + 1);
                dret -= (Points[j].x-Points[i].x)*(Points[j].y+Points[i].y)/2.0;
                i++;
            }

            return dret;
        }

        /// <summary>
        /// Invert a contour made of points
        /// </summary>
        /// <param name="Points">Points forming the contour</param>
        public static void Invert(xyz[] Points)
        {
            for (int i = 0; i < Points.Length/2; i++)
                Swap(ref Points[i], ref Points[Points.Length-1-i]);
        }

        /// <summary>
        /// Average point
        /// </summary>
        /// <param name="Points">Points being averaged</param>
        public static xyz Average(xyz[] Points)
 {
  xyz dret=xyz.ZERO;
  if (Points.Length==0) return dret;
  for (int i=0;i<Points.Length;i++)
   dret+=Points[i];
  // An empty array returns the origin.
  dret=(1.0/Points.Length)*dret;

  return dret;
 }

        /// <summary>
        /// Determine center of points borders
        /// </summary>
        /// <param name="Points">Points</param>
        /// <returns>Center of the borders</returns>
        public static xyz GeometricCenter(xyz[] Points)
 {
  xyz min;
  xyz max;

  if (Points==null) return xyz.ZERO;
  if (Points.Length==0) return xyz.ZERO;
  min.x=Points[0].x;max.x=Points[0].x;
  min.y=Points[0].y;max.y=Points[0].y;
  min.z=Points[0].z;max.z=Points[0].z;
  for (int i=1;i<Points.Length;i++)
  {
   min.x=Math.Min(min.x,Points[i].x);
   max.x=Math.Max(max.x,Points[i].x);
   min.y=Math.Min(min.y,Points[i].y);
   max.y=Math.Max(max.y,Points[i].y);
   min.z=Math.Min(min.z,Points[i].z);
   max.z=Math.Max(max.z,Points[i].z);
  }

  // The center of the axis-aligned bounding box, not the mean of the points.
  return 0.5*(min+max);
 }

        /// <summary>
        /// Calculate gravity center and area
        /// </summary>
        /// <param name="Points">Points</param>
        /// <param name="GravityCenter">Gravity center</param>
        /// <param name="Area">Area</param>
        public static void CalculateGravityCenterAndArea(xyz[] Points,out xyz GravityCenter,out Double Area)
        {
            GravityCenter = xyz.ZERO;
            Area = 0;

            if (Points == null) return;

            int i=0;double xt,yt;
            while (i < (Points.GetLength(0) == 2 ? 1 : Points.GetLength(0)))
            {
                int j = (i == Points.Length - 1 ? 0 : i + 1);

                double areaComponent=(Points[j].x - Points[i].x) * (Points[j].y + Points[i].y) / 2.0;
                // Edges with near-zero trapezoid area are skipped, which also avoids division by
                // zero when yi+yj is 0.
                if (!MathEx.IsZero(areaComponent))
                {
                    Area = Area - areaComponent;
                    // Centroid of the trapezoid under edge i->j. The weighted sums use the same
                    // sign as the area, so the division below cancels the winding direction.
                    xt = Points[i].x + (Points[j].x - Points[i].x) * (2 * Points[j].y + Points[i].y) /
                     (3.0 * (Points[j].y + Points[i].y));
                    yt = (Points[i].y * Points[i].y + Points[i].y * Points[j].y + Points[j].y * Points[j].y) /
                     (3.0 * (Points[j].y + Points[i].y));

                    GravityCenter.x = GravityCenter.x - areaComponent * xt;
                    GravityCenter.y = GravityCenter.y - areaComponent * yt;
                }
                i++;
            }

            // A zero-area contour returns the origin. z is always 0.
            if (!MathEx.IsZero(Area))
            {
                GravityCenter = 1.0 / Area * GravityCenter;
            }
            else GravityCenter = xyz.ZERO;
        }

        /// <summary>
        /// Determine the gravity center of an array of points.
        /// </summary>
        /// <param name="Points">Points</param>
        /// <returns>XYZ coordinates of the gravity center</returns>
        public static xyz GravityCenter(xyz[] Points)
        {
            xyz GravityCenter;
            double Area;
            CalculateGravityCenterAndArea(Points, out GravityCenter, out Area);
            return GravityCenter;
        }

        /// <summary>
        /// Obtain a set of points forming a catenary
        /// </summary>
        /// <param name="Number">Number of points</param>
        /// <param name="Base">Base of the leaned catenary</param>
        /// <param name="Height">Height of the leaned catenary</param>
        /// <returns></returns>
        public static xyz[] Catenary(int Number,double Base, double Height)
        {
  int loop=100000;
  xyz[] ret=new xyz[Number];
  double a=Base;
  double deva=a/10.0;
  double ty;
  double ty2=0.0;
  // Convergence threshold relative to the size of the input.
  double etesimo=1.0E-15*Math.Max(Base,Height);
  int j=0;

  bool degenerated=false;
  // Very flat or very tall shapes make the catenary parameter ill-conditioned, so a triangular
  // profile peaking at Height at mid-base is used instead.
  if (Math.Abs(Height/Base)<0.0001 ||
   Math.Abs(Height/Base)>10000.0) degenerated=true;
  if (degenerated)
   for (j=0;j<Number;j++)
   {
    // Number must be at least 2, or this divides by zero.
    ret[j].x=Base*j/(Number-1);
    if (j<Number/2) ret[j].y=2.0*Height/Base*ret[j].x; else ret[j].y=Height-2.0*Height/Base*(ret[j].x-Base/2.0);
   }
  else
  {

  do
   {
    // ty is the residual for the parameter a, so the curve y=a+H-a*cosh((x-B/2)/a) passes through
    // (0,0) and (B,0) with apex Height at B/2.
    ty=Height+a-a*Math.Cosh(Base/2.0/a);

    if (j>0)
    {
     // Step search: the direction reverses when the residual grows, and the step halves on a sign
     // change, until |ty|<etesimo or 100000 iterations.
     if (Math.Abs(ty)>Math.Abs(ty2)) deva=-deva;
     if (Math.Sign(ty)!=Math.Sign(ty2)) deva=deva/2.0;
    }

    // a is kept positive so that cosh(x/a) stays defined.
    a=Math.Max(MathEx.ZERO, a+deva);

    ty2=ty;
    j++;

   } while (j!=loop && !(Math.Abs(ty)<etesimo));
    for (j=0;j<Number;j++)
    {
     ret[j].x=Base*j/(Number-1);
     ret[j].y=a+Height-a*Math.Cosh((ret[j].x-Base/2)/a);
    }
  }

  return ret;
 }
            /// <summary>
        /// Area under the name callers use: signed, from x and y only, positive counter-clockwise.
        /// </summary>
        public static Double AreaXY(xyz[] Points)
        {
            return Area(Points);
        }

        /// <summary>
        /// CalculateGravityCenterAndArea under the name callers use.
        /// </summary>
        public static void GravityCenterAndAreaXY(xyz[] Points, out xyz GravityCenter, out Double Area)
        {
            CalculateGravityCenterAndArea(Points, out GravityCenter, out Area);
        }

        /// <summary>
        /// Gravity center and area of several contours taken together. Each contour counts with its
        /// signed area, so a contour wound against the outline is an opening.
        /// </summary>
        public static void GravityCenterAndAreaXY(xyz[][] Curves, out xyz GravityCenter, out Double Area)
        {
            xyz moment = xyz.ZERO;
            Area = 0;
            foreach (xyz[] curve in Curves)
            {
                CalculateGravityCenterAndArea(curve, out xyz g, out double a);
                moment += a * g;
                Area += a;
            }
            GravityCenter = MathEx.IsZero(Area) ? xyz.ZERO : (1.0 / Area) * moment;
        }

        /// <summary>
        /// Smallest and largest coordinates of the points.
        /// </summary>
        public static void Limits(xyz[] Points, out double MinX, out double MaxX, out double MinY, out double MaxY, out double MinZ, out double MaxZ)
        {
            MinX = MinY = MinZ = MathEx.INFINITE;
            MaxX = MaxY = MaxZ = -MathEx.INFINITE;
            foreach (xyz p in Points)
            {
                MinX = Math.Min(MinX, p.x); MaxX = Math.Max(MaxX, p.x);
                MinY = Math.Min(MinY, p.y); MaxY = Math.Max(MaxY, p.y);
                MinZ = Math.Min(MinZ, p.z); MaxZ = Math.Max(MaxZ, p.z);
            }
        }

        public static void LimitsXY(xyz[] Points, out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            Limits(Points, out MinX, out MaxX, out MinY, out MaxY, out _, out _);
        }

        public static void LimitsXY(xyz[][] Curves, out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            LimitsXY(Curves.SelectMany(c => c).ToArray(), out MinX, out MaxX, out MinY, out MaxY);
        }

        /// <summary>
        /// Angle in degrees, counterclockwise seen from +Z.
        /// </summary>
        public static xyz RotateAboutZ(double Angle, xyz Point)
        {
            return Point.RotatedAboutZ(Angle);
        }

        public static xyz[] RotateAboutZ(double Angle, xyz[] Points)
        {
            return Points.Select(p => p.RotatedAboutZ(Angle)).ToArray();
        }

        /// <summary>
        /// Distance from Point to the line through L1 and L2.
        /// </summary>
        public static double DistancePointAndLine(xyz Point, xyz L1, xyz L2)
        {
            return (Point - L1).CrossBy(L2 - L1).Length() / L1.DistanceToPoint(L2);
        }

        /// <summary>
        /// Distance in the XY plane from Point to the line through L1 and L2, positive when the
        /// point lies to the left of L1->L2.
        /// </summary>
        public static double XYPlaneDistancePointAndLine(xyz Point, xyz L1, xyz L2)
        {
            xyz d = new xyz(L2.x - L1.x, L2.y - L1.y);
            return d.CrossBy(new xyz(Point.x - L1.x, Point.y - L1.y)).z / d.Length();
        }

        /// <summary>
        /// Angle in degrees between two vectors, from 0 to 180; exactly 0 for vectors with the same
        /// direction.
        /// </summary>
        public static double AngleBetweenVectors(xyz V1, xyz V2)
        {
            return MathEx.RadToDeg(Math.Atan2(V1.CrossBy(V2).Length(), V1.DotBy(V2)));
        }

        /// <summary>
        /// The point at Distance from P1 toward P2; a negative distance goes the other way.
        /// </summary>
        public static xyz LinearInterpolation(xyz P1, xyz P2, double Distance)
        {
            return P1 + Distance * P2.DifferenceU(P1);
        }

        /// <summary>
        /// Centroid of a set of points: their average.
        /// </summary>
        public static xyz Centroid(xyz[] Points)
        {
            return Average(Points);
        }

        /// <summary>
        /// True when FirstNonConvexIndexInVector finds no concave vertex.
        /// </summary>
        public static bool IsConvexPolygon(xyz[] Points)
        {
            FirstNonConvexIndexInVector(Points, out int index);
            return index == -1;
        }

        public static void Copy(xyz[] Points, out xyz[] Target)
        {
            Target = (xyz[])Points.Clone();
        }

        /// <summary>
        /// A new array in the opposite order.
        /// </summary>
        public static xyz[] Reverse(xyz[] Points)
        {
            xyz[] r = (xyz[])Points.Clone();
            Invert(r);
            return r;
        }

        /// <summary>
        /// Removes each point equal to the one before it, and a last point equal to the first, so
        /// a contour has no zero-length edge.
        /// </summary>
        public static void CollapseDuplicates(ref xyz[] Points)
        {
            var r = new List<xyz>();
            foreach (xyz p in Points)
                if (r.Count == 0 || r[r.Count - 1] != p) r.Add(p);
            if (r.Count > 1 && r[r.Count - 1] == r[0]) r.RemoveAt(r.Count - 1);
            Points = r.ToArray();
        }

        /// <summary>
        /// Splits a simple polygon into triangles by clipping ears in the XY plane. Row i holds the
        /// three vertexes of triangle i, wound like the polygon.
        /// </summary>
        public static xyz[,] Triangulate(xyz[] Polygon)
        {
            Func<xyz, xyz, xyz, double> turn = (a, b, c) => (b.x - a.x) * (c.y - a.y) - (c.x - a.x) * (b.y - a.y);
            double sense = Math.Sign(Area(Polygon));
            var left = Enumerable.Range(0, Polygon.Length).ToList();
            var triangles = new List<int[]>();
            bool clipped = true;
            while (left.Count > 3 && clipped)
            {
                clipped = false;
                for (int i = 0; i < left.Count && !clipped; i++)
                {
                    int a = left[(i + left.Count - 1) % left.Count], b = left[i], c = left[(i + 1) % left.Count];
                    // An ear turns the polygon's way and holds no other vertex.
                    if (sense * turn(Polygon[a], Polygon[b], Polygon[c]) <= MathEx.ZERO) continue;
                    if (left.Any(k => k != a && k != b && k != c && sense * turn(Polygon[a], Polygon[b], Polygon[k]) > 0
                        && sense * turn(Polygon[b], Polygon[c], Polygon[k]) > 0 && sense * turn(Polygon[c], Polygon[a], Polygon[k]) > 0)) continue;
                    triangles.Add(new[] { a, b, c });
                    left.RemoveAt(i);
                    clipped = true;
                }
            }
            if (left.Count == 3) triangles.Add(left.ToArray());
            var r = new xyz[triangles.Count, 3];
            for (int i = 0; i < triangles.Count; i++)
                for (int j = 0; j < 3; j++) r[i, j] = Polygon[triangles[i][j]];
            return r;
        }
    }

}
