namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    using System;
    using System.Runtime.InteropServices;
    using Bentley.Geometry;
    using Bentley.Civil.Geometry.Services;
    using Bentley.Civil.Geometry.Linear;
    using Bentley.Civil.Geometry.Services.GEOPAK;
    using BCSBase = Bentley.Civil.BCSystem.Base;

    /// <summary>
	/// This class provides methods to manipulate Geometry objects.
    /// Class mimics GEOPAK DGNLIBW modules to simplify translation efforts
    /// </summary>
    /// 
    internal class Utility
	{   

        /// <summary>
        /// This function calculates the clockwise direction from pointFrom to pointTo,
        /// </summary>
        /// <param name="pointFrom">Starting point</param>
        /// <param name="pointTo">Ending point</param>
        /// <returns>The clockwise direction from pointFrom to pointTo in radians.</returns>
        internal static double GetDirection(DPoint3d pointFrom, DPoint3d pointTo)
        {
            DVector3d Vector = new DVector3d(ref pointFrom,ref pointTo);
            return Helper.GetVectorDirection(Vector);
        }

        /// <summary>
        /// This function calculates the distance (2D) between two points. 
        /// </summary>
        /// <param name="pointFrom">Starting Point</param>
        /// <param name="pointTo">Ending point</param>
        /// <returns>The distance between two points represented by a double</returns>
        internal static double GetDistance(DPoint3d pointFrom, DPoint3d pointTo)
        {
            // Only X and Y are used, so an elevation difference does not change the distance.
            return BCSBase.BCMath.Distance2d(pointFrom.X, pointFrom.Y, pointTo.X, pointTo.Y);
        }

        /// <summary>
        /// This function calculates a point a specified distance and direction away from a known point
        /// </summary>
        /// <param name="pt1">A DPoint3d representing the known point.</param>
        /// <param name="distance"> A double defining the distance from the known point</param>
        /// <param name="direction"> A double defining the direction from the known point</param>
        /// <returns>The point at the specified distance and direction away from a known point </returns>
        internal static DPoint3d LocatePoint(DPoint3d pt1, double distance, double direction)
        {
            // The direction is measured from the +X axis counterclockwise, as in standard cos/sin.
            // Example: distance 10 at pi/2 from (0,0) gives (0,10). Z is carried through
            // unchanged.
            double sumx = pt1.X + (distance * System.Math.Cos(direction));
            double sumy = pt1.Y + (distance * System.Math.Sin(direction));

            return new DPoint3d(sumx, sumy, pt1.Z);
        }

        /// <summary>
        /// Returns the sweepAngle of the two points sweep from thier center
        /// </summary>
        /// <param name="sweepAngle">The sweep Angle.</param>
        /// <param name="xCenter">The centerpt X.</param>
        /// <param name="yCenter">The centerpt Y.</param>
        /// <param name="x1">The point1 X.</param>
        /// <param name="y1">The point1 Y.</param>
        /// <param name="x2">The point2 X.</param>
        /// <param name="y2">The point2 Y.</param>
        /// <param name="clockWise">if set to <c>true</c> [clock wise].</param>
        /// <returns></returns>
        internal static bool GetSweepAngleTwoPointsFromCenter(out double sweepAngle, double xCenter, double yCenter,
                    double x1, double y1, double x2, double y2, bool clockWise )
        {
          // variables  
          double az1, az2, deltaAz;
          // This is set before any return because an out parameter must be assigned on every path,
          // including the failing ones.
          sweepAngle = 0.0; 

          // compute of azimuths from center
          double dx, dy;
          dx = x1 - xCenter;
          dy = y1 - yCenter;

          // A point at the center has no direction, so the call fails and sweepAngle stays 0.0.
          if( dx == 0.0 && dy == 0.0 )
            return false;

          az1 = System.Math.Atan2( dy, dx);

          dx = x2 - xCenter;
          dy = y2 - yCenter;

          if( dx == 0.0 && dy == 0.0 )
            return false;

          az2 = System.Math.Atan2( dy, dx);

          // Atan2 gives each azimuth in (-pi, pi]. When az1 > az2, adding 2pi keeps the
          // counterclockwise sweep positive. Example: az1 = 3.0, az2 = -3.0 gives 2pi - 6.0, about
          // 0.283.
          if( az1 > az2)
            deltaAz = BCSBase.Base.dc_2pi + (az2 - az1);
          else
            deltaAz = az2 - az1;

          // A clockwise sweep is the counterclockwise sweep minus 2pi, so it is zero or negative.
          // Example: a counterclockwise sweep of pi/2 becomes -3pi/2.
          if( clockWise != false )
              deltaAz -= BCSBase.Base.dc_2pi;

          sweepAngle = deltaAz;

          // return status
          return true;
        }

        /// <summary>
        /// This uses the corrosponding overloaed method to return the sweepangle
        /// </summary>
        /// <param name="sweepAngle">The sweep angle.</param>
        /// <param name="center">The center.</param>
        /// <param name="point1">The point1.</param>
        /// <param name="point2">The point2.</param>
        /// <param name="clockWise">if set to <c>true</c> [clock wise].</param>
        /// <returns></returns>
        internal static bool GetSweepAngleTwoPointsFromCenter (out double sweepAngle, DPoint3d center,
                                                 DPoint3d point1, DPoint3d point2, bool clockWise )
        {
          // return status 
          return GetSweepAngleTwoPointsFromCenter(out sweepAngle, center.X, center.Y, 
                                                  point1.X, point1.Y, point2.X, point2.Y, clockWise);
        }

        /// <summary>
		/// This function finds the perpendicular point on the line defined by points 1 and 2,
		/// corresponding to the specified point.
		/// </summary>
        /// <param name="offset">The offset.</param>
		/// <param name="projected">The projected point on the line.</param>
		/// <param name="point1">The first point defining the line.</param>
		/// <param name="point2">The second point defining the line.</param>
		/// <param name="point">The known point.</param>
        /// <returns>A value of true indicates the point exists on the defined line
        ///     else it returned false.
        /// </returns>
        internal static bool ProjectPointOnLine (ref double offset, ref DPoint3d projected, DPoint3d point1, DPoint3d point2,
                                              DPoint3d point )
        {
		  // return status
          double px = 0.0, py = 0.0;
          // On the degenerate-line failure, px and py stay 0.0, so projected becomes (0,0) in X
          // and Y.
          bool rc = ProjectPointOnLine(ref offset, ref px, ref py, point1.X, point1.Y, point2.X, point2.Y, point.X, point.Y);
         
          // Only X and Y are written. projected.Z keeps whatever the caller passed in.
          projected.X = px; projected.Y = py;
		  return rc;
        }

        // PROJECT AND INTERSECT ON THE HORIZONTAL MODULES

        internal static bool ProjectPointOnLine( ref double offset, ref double xp, ref double yp,
                                             double xa, double ya, double xb, double yb,
                                             double x, double y )
            /*
            ** Finds the perpendicular point on the line defined by
            ** points a and b corresponding to the point x,y.
            **
            **   offset    =  The offset of x,y from the line.
            **   xp        =  The x coordinate of the perpendicular point.
            **   yp        =  The y coordinate of the perpendicular point.
            **   xa, ya    =  The coordinates of end a of this line.
            **   xb, yb    =  The coordinates of end b of this line.
            **   x,y       =  The coordinates of the point.
            **
            ** Return values:
            **
            **   true      =  Point was perpendicular to the line.
            **    false      =  Otherwise.
            **
            */
        {
            double t;
   
            // Calculate the relative position of the point.
            double DenomT = ((xb - xa)*(xb - xa) + (yb - ya)*(yb - ya));

            // check for divide by 0
            if (DenomT < 1e-6)
                return false;
         
            // t is the point's position along a->b, with 0 at a and 1 at b. Example: a=(0,0),
            // b=(10,0), point (4,3) gives t=0.4 and a foot of (4,0).
            t = ((ya - y)*(ya - yb) + (xa - x)*(xa - xb))/
                ((xb - xa)*(xb - xa) + (yb - ya)*(yb - ya));
         
            xp = xa + t*(xb-xa);
            yp = ya + t*(yb-ya);

            // Get the offset from x_int,y_int to x_pt,y_pt.

            double offsetAz;
            // Coordinates are passed northing first (y, then x), matching InverseDistanceAzimuth's
            // (n, e) order. The distance is always non-negative here, and its sign is set below.
            InverseDistanceAzimuth(out offset, out offsetAz, yp, xp, y, x);

            // Get the azimuth from x_pt,y_pt to x_int,y_int.

            double lineAz;
            // Only the azimuth is needed. Both out arguments name lineAz, and it ends up holding
            // the azimuth because azimuth is assigned after distance.
            InverseDistanceAzimuth(out lineAz, out lineAz, ya, xa, yb, xb);

            // Determine if the offset should be positive or negative
            double deltaDir;
      
            // compute the offsetAz value according to Modco
            double modOff = new double();
            // Adding a quarter turn to the offset azimuth and wrapping it to stay below 2pi gives
            // a direction. If that direction matches the line azimuth, the point lies on one
            // particular side of the line and its offset becomes negative.
            if (offsetAz >= (3.0 * BCSBase.Base.dc_piover2))
                modOff = offsetAz + (BCSBase.Base.dc_piover2) - BCSBase.Base.dc_2pi;
            else
                modOff = offsetAz + (BCSBase.Base.dc_piover2);

            // The offset sign only flips on a near match within 0.0001 rad. If the point lies on
            // the line, the offset is 0 and the sign has no effect.
            if (DirectionsNearEqual(out deltaDir, modOff, lineAz, 0.0001))
                offset *= (-1.0);

            // The point lies on the line only if it is within the range of both coordinates.
            bool withinX = (xp >= xa && xp <= xb) || (xp <= xa && xp >= xb);
            bool withinY = (yp >= ya && yp <= yb) || (yp <= ya && yp >= yb);
            if (withinX && withinY)
                return true;
            return false;
        }

        /// <summary>
        /// This function computes a 2D inverse from point1 to point2.
        /// At certain boundary conditions the function may return inaccurate results
        /// due to little loss of precision, comparison ascii of old system Vs.
        /// In such cases use simple Math fr computing direction between points
        /// </summary>
        /// <param name="distance">The inversed distance.</param>
        /// <param name="azimuth">The azimuth.</param>
        /// <param name="n1">The y coordinate of point1.</param>
        /// <param name="e1">The x coordinate of point1.</param>
        /// <param name="n2">The y coordinate of point2</param>
        /// <param name="e2">The x coordinate of point2.</param>
        internal static void InverseDistanceAzimuth (out double distance, out double azimuth, double n1, double e1,
                                       double n2, double e2)
        {
            // The underlying helpers take (x, y) pairs, so the easting and northing arguments are
            // passed swapped relative to this method's (n, e) parameter order.
            distance = BCSBase.BCMath.Distance2d(e1, n1, e2, n2);
            azimuth = BCSBase.BCConversion.DirectionToAzimuth(BCSBase.BCMath.Direction2d(e1, n1, e2, n2));
        }

        
        /// <summary>
        /// This function computes a 2D inverse from point1 to point2.
        /// At certain boundary conditions the function may return inaccurate results
        /// due to little loss of precision, comparison ascii of old system Vs.
        /// In such cases use simple Math fr computing direction between points
        /// </summary>
        /// <param name="distance">The inversed distance.</param>
        /// <param name="azimuth">The azimuth.</param>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        public static void InverseDistanceAzimuth(out double distance, out double azimuth, DPoint3d point1, DPoint3d point2)
        {
            InverseDistanceAzimuth(out distance, out azimuth, point1.Y, point1.X,point2.Y,point2.X);
        }

        /// <summary>
        /// This function determines if two directions are equal to within a tolerance.
        /// Directions are normally expressed in radians.
        /// </summary>
        /// <param name="delta"></param>
        /// <param name="angle1"></param>
        /// <param name="angle2"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        internal static bool DirectionsNearEqual(out double delta, double angle1, double angle2, double tolerance)
        {
          // initialize locals
          angle1 = BCSBase.BCMath.NormalizeAngle(angle1);
          angle2 = BCSBase.BCMath.NormalizeAngle(angle2);

          // compute difference
          delta = System.Math.Abs(angle1 - angle2);

          // The absolute difference of two normalized angles can exceed pi. Taking the short way
          // round keeps delta in 0..pi, so directions just either side of zero compare as near.
          // Example: 0.01 and 2pi-0.01 give a delta of 0.02.
          if( delta > BCSBase.Base.dc_pi )
            delta = BCSBase.Base.dc_2pi - delta;

          if( delta < tolerance )
            return true;
          
          return false;
        }
        /// <summary>
        /// Determines if the angle from beg1 to end1 is equal to the angle from beg2 to end2.
        /// </summary>
        /// <param name="delta"></param>
        /// <param name="beg1"></param>
        /// <param name="end1"></param>
        /// <param name="beg2"></param>
        /// <param name="end2"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        internal static bool DirectionsNearEqual(out double delta, DPoint3d beg1, DPoint3d end1, DPoint3d beg2, DPoint3d end2, double tolerance)
        {
          // initialize locals
          double direc1 = GetDirection(beg1, end1);
          double direc2 = GetDirection(beg2, end2);

          // returns 
          return DirectionsNearEqual(out delta, direc1, direc2, tolerance);
        }

        /// <summary>
        /// Determines the intersection point of two directions given an original
        /// point and direction for each of the lines.
        /// </summary>
        /// <param name="intersection"></param>
        /// <param name="point1"></param>
        /// <param name="direction1"></param>
        /// <param name="point2"></param>
        /// <param name="direction2"></param>
        /// <returns></returns>
        internal static bool IntersectDirections(ref DPoint3d intersection, DPoint3d point1, double direction1, 
                                                DPoint3d point2, double direction2)
        {
          // initialize locals
          intersection = new DPoint3d(0, 0, 0);

          // if the two directions nearly match parallel
          double delta = 0.0;
          // Near-parallel directions, within 0.0001 rad, are rejected before intersecting. In that
          // case intersection stays at the origin.
          if( DirectionsNearEqual(out delta, direction1, direction2, 0.0001) )
            return false;
          
          // get locations 1000 meters each direction
          DPoint3d point1EndPoint = Helper.GetPointAtDistanceAndDirection (point1, direction1, 1000.0);
          DPoint3d point2EndPoint = Helper.GetPointAtDistanceAndDirection (point2, direction2, 1000.0);

          return IntersectLineWithLine(ref intersection, point1, point1EndPoint, point2, point2EndPoint);
        }
        /// <summary>
        /// Returns the point of intersection (if any) of the two lines.
        /// </summary>
        /// <param name="intersection"></param>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        /// <param name="point3"></param>
        /// <param name="point4"></param>
        /// <returns></returns>
        internal static bool IntersectLineWithLine(ref DPoint3d intersection, DPoint3d point1, DPoint3d point2, DPoint3d point3, DPoint3d point4)
        {
          // initialize locals - these are assumed 0 if functions fails
          intersection = new DPoint3d(0, 0, 0);
          double x_int = 0.0,
                 y_int = 0.0;

          int rc;

          // test for intersection
          rc = BCSBase.BCMath.IntersectLineWithLine2d(out x_int, out y_int, point1.X, point1.Y, point2.X, point2.Y, point3.X, 
                                                        point3.Y, point4.X, point4.Y);
          // Only a return code of 0 counts as an intersection. Any other code leaves intersection
          // at (0,0,0) and returns false.
          if( rc == 0 ) // echConstants.INTERSECT_SUCCESS is not used as we will have no dependency from legacy files
          {
            // Only X and Y are set, so Z of the intersection is always 0.
            intersection.X = x_int;
            intersection.Y = y_int;
            return true;
          }
          return false;
        }// IntersectLineWithLine

        /// <summary>
        /// This function translates Chain Based Linear into Element based Linear respesenting the Geopak Surveychain.
        /// It Flattens out the Arcs While Removing the COGO strings from the linear complex returned.
        /// </summary>
        /// <param name="element">This represents the Circularlized Linear Element returned from the Query</param>
        /// <returns>The flatteneded ELEMENT based linear element</returns>
        internal static LinearElement CreateUnnestedLinearElement(LinearElement element)
        {
            
            // initialize locals
            System.Collections.ArrayList elements = new System.Collections.ArrayList();
            // A non-complex input is wrapped on its own in a new LinearComplex, so the result is
            // always a LinearComplex.
            if (element is LinearComplex)
            {
                LinearElement[] curElements = (element as LinearComplex).GetSubLinearElements();
                foreach (LinearElement subElem in curElements)
                {
                    // Null children are dropped. Nested complexes are walked depth-first, so the
                    // leaf order matches the chain order.
                    if (subElem != null)
                        if (subElem is LinearComplex)
                            UnnestInternalComplex(elements, subElem);
                        else
                            elements.Add(subElem);
                }
            }
            else
                elements.Add(element);

            
            // return status
           
           LinearElement[] lElems = (LinearElement[])elements.ToArray(typeof(LinearElement));
          
           // If every child is null, the resulting complex has no elements.
           return new LinearComplex(lElems);
        }


        /// <summary>
        /// This resurively calls the internal complex if found to check for the nesting
        /// </summary>
        /// <param name="elements">The LinearElements</param>
        /// <param name="element">The child element.</param>
        private static void UnnestInternalComplex(System.Collections.ArrayList elements, LinearElement element)
        {
            // This repeats the top-level walk so that complexes nested at any depth end up as a
            // single flat list.
            if (element is LinearComplex)
            {
                LinearElement[] curElements = (element as LinearComplex).GetSubLinearElements();
                foreach (LinearElement subElem in curElements)
                {
                    if (subElem != null)
                        if (subElem is LinearComplex)
                            UnnestInternalComplex(elements, subElem);
                        else
                            elements.Add(subElem);
                }
            }
            else
                elements.Add(element);
        }

        /// <summary>
        /// This Function Converts a Horizontal Linear to Profile Element to be used to create a Profile Model
        /// </summary>
        /// <param name="linearElement">The Horizontal Linear Element.</param>
        /// <param name="gpkSurveyChain">The Survey chain.</param>
        /// <returns>The Profile Element</returns>
        internal static ProfileElement GetProfileElement(LinearElement linearElement,
                                    Bentley.Civil.Geopak.Services.Geometry.GEOPAKSurveyChain gpkSurveyChain)
        {
            
            // initialize locals
            ProfileElement profileElement = null;
            System.Collections.ArrayList profileElements = new System.Collections.ArrayList();
            // This check only covers linearElement. A null gpkSurveyChain or PointArray will throw
            // at the loop.
            if (linearElement == null)
                return null;

            bool isFirst = false;
            DPoint3d modelPoint = new DPoint3d();
            DPoint3d startPoint = new DPoint3d();
            DPoint3d endPoint = new DPoint3d();
            // Each survey point becomes a (distance along, elevation) pair. Consecutive pairs form
            // one ProfileLine each, so n points give n-1 lines. With 0 or 1 points the complex is
            // empty.
            for(int i=0;i<gpkSurveyChain.PointArray.Length;i++)
            {
                    //Get the Survey Point
                    modelPoint.X = gpkSurveyChain.PointArray[i].XCoord;
                    modelPoint.Y = gpkSurveyChain.PointArray[i].YCoord;
                    modelPoint.Z = gpkSurveyChain.PointArray[i].ZCoord;

                    //Project the points on thier perpenduiculars to get profilePoints
                    endPoint = ConvertPointToProfilePoint(modelPoint, linearElement);
                    //generate the first and second point's distance along and the elevaion
                    //generate the Profilelements for each pair of point
                    if (isFirst)
                    {
                      ProfileElement profElement = null;
                      profElement = new ProfileLine(startPoint, endPoint);
                      profileElements.Add(profElement);
                    }
                    // set first flag and starPoint
                    startPoint = endPoint;
                    isFirst = true;
            
            }
        
          //convert the profile elements in to a profile complex
          ProfileElement[] lElems = (ProfileElement[])profileElements.ToArray(typeof(ProfileElement));
          profileElement = new ProfileComplex(lElems);
        
          return profileElement;
        }

        /// <summary>
        /// Converts the point to profile point.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="linElem">The line elem.</param>
        /// <returns></returns>
        private static DPoint3d ConvertPointToProfilePoint(DPoint3d point,LinearElement linElem)
        {
            DPoint3d profPoint = new DPoint3d(0, 0);
            // The profile X is the station along the alignment, not a plan coordinate. If points
            // are not in increasing distance-along order, the lines run backwards.
            profPoint.X =  linElem.ProjectPointOnPerpendicular(point).DistanceAlong;
            // The profile Y is the survey point's elevation, and the Z of profPoint is left at 0.
            profPoint.Y = point.Z;
            return profPoint;
        }    
	}
}// namespace Bentley.Civil.Geometry.Services.GEOPAK
