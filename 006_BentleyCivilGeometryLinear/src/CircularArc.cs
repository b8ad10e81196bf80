/*
 * Builds circular arcs from many mixes of inputs (centre, radius, points, directions, sweep, arc
 * length and hand) by reducing each to a centre, a radius, a start direction and a signed sweep
 * angle, which go to the CircularArc constructor. The two-point forms first get a radius, then
 * intersect equal circles drawn about the start and end points, pick one of the two candidate
 * centres and fall back to the chord midpoint when the count is not 2. Start directions run from
 * the centre to the start point. Hand folds the sweep so clockwise is negative and
 * counterclockwise positive. GetAngle is the shared direction helper; Accept and Clone work on a
 * finished arc.
 */
using System;
using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;
namespace Bentley.Civil.Geometry.Linear
{
   public unsafe partial class CircularArc : LinearElement, IReversible
   {
      unsafe IBcLinearCircle* m_unmanaged;

      /// <summary>
      /// Passes the values straight to the constructor with no normalization or hand handling, so
      /// the sign of sweepAngle alone sets the turning sense.
      /// </summary>
      public static CircularArc Create1(DPoint3d center, double radius, double startDirection, double sweepAngle)
      {
         return new CircularArc(center, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// The end point only helps choose the centre: the arc keeps the given radius and sweep, so
      /// it reaches endPoint only when those agree with the chord length.
      /// </summary>
      public static CircularArc Create2(DPoint3d startPoint, DPoint3d endPoint, double radius, double sweepAngle)
      {
         DPoint3d[] intersectPoints = new DPoint3d[2];
         int j;
         bool crossPos;
         double startDirection;
         DPoint3d centerPoint;
         int numSol = 0;
         // Both circles have the given radius, one about startPoint and one about endPoint. Any
         // point on both is radius away from each end, which makes it a possible centre. numSol
         // reports how many such points were found.
         BCMath.CalculateIntersectionCircleCircle2d(out intersectPoints[0].X, out intersectPoints[0].Y, out intersectPoints[1].X, out intersectPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius, endPoint.X, endPoint.Y, radius, 0);
         DVector3d lineVector2 = new DVector3d(ref startPoint, ref endPoint);
         DVector3d circleVector2 = new DVector3d(ref startPoint, ref intersectPoints[0]);
         // A positive 2D cross product of the chord vector with the vector to candidate 0 puts
         // that candidate left of the chord, walking from start to end.
         int side = (BCMath.CrossProduct2d(lineVector2.X, lineVector2.Y, circleVector2.X, circleVector2.Y) > 0) ? 1 : 0;
         crossPos = side != 0;
         // A counterclockwise arc shorter than pi has its centre left of the chord; a longer one
         // has it on the right; clockwise is the mirror case. Example: start (0,0), end (2,0),
         // radius 1.414, candidate 0 at (1,1) gives a cross of 2, so crossPos is true. A sweep of
         // +pi/2 picks j = 0, centre (1,1).
         if (numSol == 2)
         {
            if (System.Math.Abs(sweepAngle) < Base.dc_pi)
            {
               if (sweepAngle > 0)
               {
                  j = ((crossPos == false) ? 1 : 0);
               }
               else
               {
                  j = ((crossPos == false) ? 0 : 1);
               }
            }
            else if (sweepAngle > 0)
            {
               j = ((crossPos == false) ? 0 : 1);
            }
            else
            {
               j = ((crossPos == false) ? 1 : 0);
            }
            centerPoint = intersectPoints[j];
            // For the example centre (1,1) this gives atan2(-1,-1) = -3pi/4, and turning +pi/2
            // from there lands on (2,0).
            startDirection = System.Math.Atan2(startPoint.Y - intersectPoints[j].Y, startPoint.X - intersectPoints[j].X);
         }
         else
         {
            // With no two intersections the chord midpoint stands in as the centre and Z is set to
            // 0, while radius and sweep stay as passed.
            centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
            centerPoint.Z = 0;
            startDirection = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         return new CircularArc(centerPoint, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// Finds the circle through three points by solving two linear equations for the centre, then
      /// picks the sweep whose direction carries the arc through thruPoint.
      /// </summary>
      public static CircularArc Create3(DPoint3d startPoint, DPoint3d endPoint, DPoint3d thruPoint)
      {
         DPoint3d circlePoint = new DPoint3d(0, 0, 0);
         DPoint3d center = new DPoint3d(0, 0, 0);
         DPoint3d deltaPoint1 = new DPoint3d(0, 0, 0);
         DPoint3d deltaPoint2 = new DPoint3d(0, 0, 0);
         double tempd1, tempd2, tempd3, y1Sqr, xDeltaSqr, yDeltaSqr, xx1, x1, x2, y1, y2, aSide7x, aSide7y, cSide7, aSide8x, aSide8y, cSide8;
         double startDirection = 0, endDirection, sweepAngle = 0;
         double radius = 0;
         bool solved = false;
         // All work is relative to startPoint, which becomes the origin. The centre is moved back
         // by startPoint only once a solution is found.
         deltaPoint2.X = endPoint.X - startPoint.X;
         deltaPoint2.Y = endPoint.Y - startPoint.Y;
         deltaPoint1.X = thruPoint.X - startPoint.X;
         deltaPoint1.Y = thruPoint.Y - startPoint.Y;
         xDeltaSqr = deltaPoint2.X * deltaPoint2.X;
         yDeltaSqr = deltaPoint2.Y * deltaPoint2.Y;
         xx1 = deltaPoint1.X * deltaPoint1.X;
         y1Sqr = deltaPoint1.Y * deltaPoint1.Y;
         // circlePoint is the origin, so this row encodes |c|^2 = |c - d2|^2, i.e. aSide7 . c +
         // cSide7 = 0, where d2 is end minus start.
         aSide7x = (deltaPoint2.X - circlePoint.X) * 2;
         aSide7y = (deltaPoint2.Y - circlePoint.Y) * 2;
         cSide7 = (-xDeltaSqr - yDeltaSqr);
         // This row encodes |c - d2|^2 = |c - d1|^2, i.e. aSide8 . c + cSide8 = 0, where d1 is
         // thru minus start.
         aSide8x = (deltaPoint1.X - deltaPoint2.X) * 2;
         aSide8y = (deltaPoint1.Y - deltaPoint2.Y) * 2;
         cSide8 = yDeltaSqr + xDeltaSqr - xx1 - y1Sqr;

         // Solving the first equation for X needs aSide7x away from zero. That is, the chord must
         // not be vertical.
         if (BCMath.DoublesNearEqual(aSide7x, 0, 1.0E-9) == 0)
         {
            tempd2 = aSide8x * aSide7y;
            tempd1 = aSide8y * aSide7x;

            // tempd1 - tempd2 is the determinant of the two rows. Near zero means the three points
            // are collinear and no centre exists. Example: start (0,0), thru (1,1), end (2,0) give
            // determinant 8, centre Y 0, centre X 1 and radius 1.
            if (BCMath.DoublesNearEqual(tempd1, tempd2, 1.0E-9) == 0)
            {
               center.Y = (aSide8x * cSide7 - cSide8 * aSide7x) / (tempd1 - tempd2);
               center.X = -((center.Y * aSide7y + cSide7) / aSide7x);
               x2 = deltaPoint1.X - center.X;
               tempd3 = (x2 * x2);
               y2 = deltaPoint1.Y - center.Y;
               // The radius is measured to the thru point; by construction the start and end
               // points lie at the same distance.
               radius = System.Math.Sqrt((deltaPoint1.Y - center.Y) * y2 + tempd3);
               solved = true;
            }
         }

         // Vertical-chord case: the first equation gives Y alone, and X comes from the second row.
         // This needs aSide8x and aSide7y both away from zero.
         if (BCMath.DoublesNearEqual(aSide7x, 0, 1.0E-9) != 0 && BCMath.DoublesNearEqual(aSide8x, 0, 1.0E-9) == 0 && BCMath.DoublesNearEqual(aSide7y, 0, 1.0E-9) == 0)
         {
            center.Y = -(cSide7 / aSide7y);
            center.X = (aSide8y * cSide7 - cSide8 * aSide7y) / (aSide8x * aSide7y);
            x1 = deltaPoint1.X - center.X;
            tempd1 = (x1 * x1);
            y1 = deltaPoint1.Y - center.Y;
            radius = System.Math.Sqrt((deltaPoint1.Y - center.Y) * y1 + tempd1);
            solved = true;
         }

         // If neither branch solved, the arc is built with a zero centre, zero radius, zero start
         // direction and zero sweep.
         if (solved)
         {
            center.X = center.X + startPoint.X;
            center.Y = center.Y + startPoint.Y;
            center.Z = 0;

            DVector3d vector1 = new DVector3d(ref center, ref startPoint);
            DVector3d vector2 = new DVector3d(ref center, ref endPoint);
            DVector3d vector3 = new DVector3d(ref center, ref thruPoint);
            startDirection = GetAngle(vector1);
            endDirection = GetAngle(vector2);

            double thruDir = GetAngle(vector3);

            // make sure they are in between 0 - 2PI
            startDirection = BCMath.NormalizeAngle(startDirection);
            endDirection = BCMath.NormalizeAngle(endDirection);
            thruDir = BCMath.NormalizeAngle(thruDir);


            // The raw difference is corrected by a full turn when the thru direction falls outside
            // the span it covers. Example: start 0, end pi/2, thru pi gives -3pi/2, a clockwise
            // arc through pi. In the three-point example, start pi and end 0 give -pi, with thru
            // pi/2 inside, so it stays clockwise.
            sweepAngle = endDirection - startDirection;

            if (endDirection > startDirection)
            {
               if ((thruDir < startDirection) || (thruDir > endDirection))
                  sweepAngle = sweepAngle - Base.dc_2pi;
            }
            else
            {
               if ((thruDir < endDirection) || (thruDir > startDirection))
                  sweepAngle = Base.dc_2pi + sweepAngle;
            }
         }

         return new CircularArc(center, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// Like Create2, but hand picks both the centre and the turning sense instead of a signed
      /// sweep.
      /// </summary>
      public static CircularArc Create4(DPoint3d startPoint, DPoint3d endPoint, double radius, Hand hand)
      {
         DPoint3d[] intersectPoints = new DPoint3d[2];
         int i, numSol = 0;
         double startDirection;
         DPoint3d centerPoint;
         BCMath.CalculateIntersectionCircleCircle2d(out intersectPoints[0].X, out intersectPoints[0].Y, out intersectPoints[1].X,
                                   out intersectPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius,
                                   endPoint.X, endPoint.Y, radius, 0);
         DVector3d lineVector = new DVector3d(ref startPoint, ref endPoint);
         DVector3d circleVector = new DVector3d(ref startPoint, ref intersectPoints[0]);
         // cross > 0 means candidate 0 lies left of the start-to-end chord.
         int side = (BCMath.CrossProduct2d(lineVector.X, lineVector.Y, circleVector.X, circleVector.Y) > 0) ? 1 : 0;
         bool crossPos = side != 0;


         if (numSol == 2)
         {
            // A negative Hand value takes the left candidate and any other value takes the right
            // one. This follows the numeric value of hand, not its named members.
            if (hand < 0)
            {
               i = ((crossPos == false) ? 1 : 0);
            }
            else
            {
               i = ((crossPos == false) ? 0 : 1);
            }
            centerPoint = intersectPoints[i];
            startDirection = System.Math.Atan2(startPoint.Y - intersectPoints[i].Y, startPoint.X - intersectPoints[i].X);
         }
         else
         {
            centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
            centerPoint.Z = 0;
            startDirection = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         // Get sweep angle
         DVector3d vector2 = new DVector3d(ref centerPoint, ref endPoint);
         double endDirection = GetAngle(vector2);
         startDirection = BCMath.NormalizeAngle(startDirection);
         // Both angles are in [0, 2pi), so the raw sweep lies in (-2pi, 2pi) before hand folds it.
         double sweepAngle = BCMath.NormalizeAngle(endDirection) - startDirection;
         // Example: a raw sweep of 3pi/2 with Clockwise becomes -pi/2, and -pi/2 with
         // CounterClockwise becomes 3pi/2. A hand that is neither leaves the raw value.
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;

         // This moves the stored start direction from [0, 2pi) into (-pi, pi].
         if (startDirection > Base.dc_pi)
            startDirection = startDirection - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// startDirection is read as the radial direction at startPoint (centre to start, or its
      /// reverse). It fixes the radius, and then picks which intersection point serves as the
      /// centre.
      /// </summary>
      public static CircularArc Create5(DPoint3d startPoint, DPoint3d endPoint, double startDirection, Hand hand)
      {
         DPoint3d[] intersectionPoints = new DPoint3d[2];
         DPoint3d centerPoint;
         double startDir;
         double angle;
         double endDirection;
         double centerStDir;
         int numSol;
         DPoint3d midPoint;
         midPoint = new DPoint3d();
         double radius;
         double tempd1;
         double cosTemp;
         DVector3d lineVector = new DVector3d(ref startPoint, ref endPoint);
         DVector3d startToEnd = new DVector3d(ref endPoint, ref startPoint);
         double endToStartAngle = GetAngle(startToEnd);
         midPoint.X = (startPoint.X + endPoint.X) * 0.5;
         midPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
         double midToStart = BCMath.Distance2d(startPoint.X, startPoint.Y, midPoint.X, midPoint.Y);
         double length = BCMath.NormalizeAngle(startDirection);
         double deltaForLength = System.Math.Abs(length - endToStartAngle);
         // Half the chord equals radius times the cosine of the angle between the radial line and
         // the chord. Cos is even and 2pi-periodic, so the difference needs no wrapping. Example:
         // start (0,0), end (2,0), startDirection 3pi/4 give delta pi/4 and radius 1.414. A
         // direction at right angles to the chord drives the cosine to zero and the radius toward
         // infinity.
         radius = System.Math.Abs(midToStart / System.Math.Cos(deltaForLength));

         BCMath.CalculateIntersectionCircleCircle2d(out intersectionPoints[0].X, out intersectionPoints[0].Y, out intersectionPoints[1].X,
                                   out intersectionPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius,
                                   endPoint.X, endPoint.Y, radius, 0);
         // Get the direction from the center.
         startDir = System.Math.Atan2(startPoint.Y - intersectionPoints[0].Y, startPoint.X - intersectionPoints[0].X);
         // The reverse of each radial direction is kept as well, so a direction given from start
         // toward the centre still matches.
         endDirection = Base.dc_pi + startDir;
         startDir = BCMath.NormalizeAngle(startDir);
         endDirection = BCMath.NormalizeAngle(endDirection);

         tempd1 = System.Math.Atan2(startPoint.Y - intersectionPoints[1].Y, startPoint.X - intersectionPoints[1].X);
         cosTemp = Base.dc_pi + tempd1;
         tempd1 = BCMath.NormalizeAngle(tempd1);
         cosTemp = BCMath.NormalizeAngle(cosTemp);

         startDirection = BCMath.NormalizeAngle(startDirection);

         if (numSol == 2)
         {
            int side;
            int side2;
            int side3;
            int side4;
            // AnglesNearEqual is tested against 1 as its match result, with a tolerance of 1e-6
            // radians.
            side = BCMath.AnglesNearEqual(startDirection, startDir, 1.0E-6);
            side2 = BCMath.AnglesNearEqual(startDirection, tempd1, 1.0E-6);
            side3 = BCMath.AnglesNearEqual(startDirection, endDirection, 1.0E-6);
            side4 = BCMath.AnglesNearEqual(startDirection, cosTemp, 1.0E-6);
            // The else-if chain gives the first match priority: candidate 0's radial, candidate
            // 1's radial, then their reverses.
            if (side == 1)
            {
               centerPoint = intersectionPoints[0];
            }
            else if (side2 == 1)
            {
               centerPoint = intersectionPoints[1];
            }
            else if (side3 == 1)
            {
               centerPoint = intersectionPoints[0];
            }
            else if (side4 == 1)
            {
               centerPoint = intersectionPoints[1];
            }
            else
            {
               // When the given direction matches neither candidate, the chord midpoint is used as
               // the centre even though two intersections exist.
               centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
               centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
               centerPoint.Z = 0;
            }

            // Now we have the circle point, get starting direction
            centerStDir = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);

         }
         else
         {
            centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
            centerPoint.Z = 0;
            centerStDir = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         DVector3d vector2 = new DVector3d(ref centerPoint, ref endPoint);
         angle = GetAngle(vector2);
         centerStDir = BCMath.NormalizeAngle(centerStDir);
         double sweepAngle = BCMath.NormalizeAngle(angle) - centerStDir;
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;
         if (centerStDir > Base.dc_pi)
            centerStDir = centerStDir - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, centerStDir, sweepAngle);
      }

      /// <summary>
      /// Mirror of Create5 at the other end: endDirection is read as the radial direction at
      /// endPoint and fixes both the radius and the centre choice.
      /// </summary>
      public static CircularArc Create6(DPoint3d startPoint, DPoint3d endPoint, double endDirection, Hand hand)
      {
         DPoint3d[] intersectionPoints = new DPoint3d[2];
         DPoint3d centerPoint;
         double startDir;
         double startDirection;
         double angle;
         double endDir;
         double endDirACW;
         double endDirCCW;
         double endDirACWCCW;
         int numSol, i;
         centerPoint = new DPoint3d();
         DVector3d lineVector = new DVector3d(ref startPoint, ref endPoint);
         double lineStartToEndAng = GetAngle(lineVector);
         DVector3d vector2 = new DVector3d(ref endPoint, ref startPoint);
         DPoint3d endPointPoint = new DPoint3d();
         endPointPoint.X = startPoint.X - System.Math.Cos(endDirection);
         endPointPoint.Y = startPoint.Y - System.Math.Sin(endDirection);
         DVector3d endVector = new DVector3d(ref startPoint, ref endPointPoint);

         DPoint3d midPoint = new DPoint3d();
         midPoint.X = (startPoint.X + endPoint.X) * 0.5;
         midPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;

         double lengthToMidPoint = BCMath.Distance2d(startPoint.X, startPoint.Y, midPoint.X, midPoint.Y);

         double endDirAng = BCMath.NormalizeAngle(endDirection);
         double angleToEndVector = System.Math.Abs(endDirAng - lineStartToEndAng);
         // Same half-chord over cosine rule as Create5, measured against the start-to-end line
         // angle. The result is made positive.
         double radius = System.Math.Abs(lengthToMidPoint / System.Math.Cos(angleToEndVector));

         BCMath.CalculateIntersectionCircleCircle2d(out intersectionPoints[0].X, out intersectionPoints[0].Y, out intersectionPoints[1].X,
                                   out intersectionPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius,
                                   endPoint.X, endPoint.Y, radius, 0);

         // Get the direction from the center towards arc's end point.
         endDir = System.Math.Atan2(endPoint.Y - intersectionPoints[0].Y, endPoint.X - intersectionPoints[0].X);

         // Reverse radial directions at the end point, compared with endDirection so that either
         // sense is accepted.
         endDirACW = Base.dc_pi + endDir;

         endDir = BCMath.NormalizeAngle(endDir);
         endDirACW = BCMath.NormalizeAngle(endDirACW);

         endDirACWCCW = System.Math.Atan2(endPoint.Y - intersectionPoints[1].Y, endPoint.X - intersectionPoints[1].X);

         endDirCCW = Base.dc_pi + endDirACWCCW;
         endDirACWCCW = BCMath.NormalizeAngle(endDirACWCCW);

         endDirCCW = BCMath.NormalizeAngle(endDirCCW);

         endDirection = BCMath.NormalizeAngle(endDirection);

         if (numSol == 2)
         {
            i = 0;
            int ii = BCMath.AnglesNearEqual(endDirection, endDir, 1.0E-6);
            int jj = BCMath.AnglesNearEqual(endDirection, endDirACWCCW, 1.0E-6);
            int kk = BCMath.AnglesNearEqual(endDirection, endDirACW, 1.0E-6);
            int ll = BCMath.AnglesNearEqual(endDirection, endDirCCW, 1.0E-6);
            // These are separate ifs, so a later match overrides an earlier one. With no match, i
            // stays 0 and candidate 0 is used.
            if (ii == 1)
            {
               i = 0;
            }

            if (jj == 1)
            {
               i = 1;
            }

            if (kk == 1)
            {
               i = 0;
            }

            if (ll == 1)
            {
               i = 1;
            }
            centerPoint = intersectionPoints[i];
            startDir = System.Math.Atan2(startPoint.Y - intersectionPoints[i].Y, startPoint.X - intersectionPoints[i].X);
         }
         else
         {
            centerPoint.X = (startPoint.X + endPoint.X) * .5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * .5;
            centerPoint.Z = 0;
            startDir = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         // Compute starting direction
         DVector3d vector3 = new DVector3d(ref centerPoint, ref endPoint);
         angle = GetAngle(vector3);
         startDirection = BCMath.NormalizeAngle(startDir);
         double sweepAngle = BCMath.NormalizeAngle(angle) - startDirection;
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;
         if (startDirection > Base.dc_pi)
            startDirection = startDirection - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// The radius comes from centre to startPoint alone. endPoint contributes only its direction
      /// from the centre, so it need not lie on the circle.
      /// </summary>
      public static CircularArc Create7(DPoint3d center, DPoint3d startPoint, DPoint3d endPoint, Hand hand)
      {
         double startDirection, endDirection, sweepAngle;
         double radius;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         centerPoint = center;

         double dummy = BCMath.Distance2d(startPoint.X, startPoint.Y, center.X, center.Y);
         radius = System.Math.Abs(dummy);

         startDirection = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);

         DVector3d vector2 = new DVector3d(ref centerPoint, ref endPoint);

         endDirection = GetAngle(vector2);

         // make sure they are in between 0 - 2PI
         startDirection = BCMath.NormalizeAngle(startDirection);

         sweepAngle = BCMath.NormalizeAngle(endDirection) - startDirection;
         // Example: centre (0,0), start (1,0), end (0,2), Clockwise: start 0, end pi/2, raw sweep
         // pi/2, folded to -3pi/2, radius 1.
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;

         if (startDirection > Base.dc_pi)
            startDirection = startDirection - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// Example: start 3pi/2, end 0, CounterClockwise: raw sweep -3pi/2 becomes pi/2, and the
      /// start direction 3pi/2 is stored as -pi/2.
      /// </summary>
      public static CircularArc Create8(DPoint3d center, double radius, double startDirection, double endDirection, Hand hand)
      {
         double startDir, sweepAngle;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         centerPoint = center;

         startDir = BCMath.NormalizeAngle(startDirection);

         sweepAngle = BCMath.NormalizeAngle(endDirection) - startDir;
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;

         if (startDir > Base.dc_pi)
            startDir = startDir - Base.dc_2pi;
         return new CircularArc(center, radius, startDir, sweepAngle);
      }

      /// <summary>
      /// Hand forces only the sign of the sweep and keeps its magnitude. Any other hand value keeps
      /// the sweep as given. The start direction is passed on unnormalized.
      /// </summary>
      public static CircularArc Create9(DPoint3d center, double radius, double startDirection, double sweepAngle, Hand hand)
      {
         double swAngle;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();

         swAngle = sweepAngle;
         if (hand == Hand.Clockwise)
         {
            swAngle = -System.Math.Abs(sweepAngle);
         }
         if (hand == Hand.CounterClockwise)
         {
            swAngle = System.Math.Abs(swAngle);
         }
         return new CircularArc(center, radius, startDirection, swAngle);
      }

      /// <summary>
      /// Builds the arc backwards from its end direction about a known centre.
      /// </summary>
      public static CircularArc Create10(DPoint3d center, double radius, double endDirection, double sweepAngle, Hand hand)
      {
         double stDir, swAngle;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         centerPoint = center;

         endDirection = BCMath.NormalizeAngle(endDirection);
         // After normalization a negative sweep becomes its positive complement, for example -pi/2
         // turns into 3pi/2.
         sweepAngle = BCMath.NormalizeAngle(sweepAngle);

         // A sweep that normalizes to about zero, including exactly 2pi, is taken as a full
         // circle.
         if (sweepAngle < 1.0E-08)
            sweepAngle = Base.dc_2pi;
         // This goes back from the end against the sense of hand. Example: end pi/2
         // and sweep pi give a start of -pi/2. The result can be below -pi, since only values
         // above pi are shifted.
         stDir = (hand == Hand.Clockwise) ? endDirection + sweepAngle : endDirection - sweepAngle;
         swAngle = sweepAngle;

         if (stDir > Base.dc_pi)
            stDir = stDir - Base.dc_2pi;

         if (hand == Hand.Clockwise)
         {
            swAngle = -System.Math.Abs(sweepAngle);
         }
         if (hand == Hand.CounterClockwise)
         {
            swAngle = System.Math.Abs(sweepAngle);
         }
         return new CircularArc(center, radius, stDir, swAngle);
      }

      /// <summary>
      /// Like Create10, but the centre is found from the end point on the circle.
      /// </summary>
      public static CircularArc Create11(DPoint3d endPoint, double radius, double endDirection, double sweepAngle, Hand hand)
      {
         double stDir, swAngle;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         // endDirection is treated as the radial direction from centre to endPoint. The absolute
         // radius is used here, while radius goes to the constructor unchanged.
         centerPoint.X = endPoint.X - System.Math.Abs(radius) * System.Math.Cos(endDirection);
         centerPoint.Y = endPoint.Y - System.Math.Abs(radius) * System.Math.Sin(endDirection);

         endDirection = BCMath.NormalizeAngle(endDirection);
         sweepAngle = BCMath.NormalizeAngle(sweepAngle);

         if (sweepAngle < 1.0E-08)
            sweepAngle = Base.dc_2pi;
         stDir = (hand == Hand.Clockwise) ? endDirection + sweepAngle : endDirection - sweepAngle;
         swAngle = sweepAngle;

         if (stDir > Base.dc_pi)
            stDir = stDir - Base.dc_2pi;
         if (hand == Hand.Clockwise)
         {
            swAngle = -System.Math.Abs(sweepAngle);
         }
         if (hand == Hand.CounterClockwise)
         {
            swAngle = System.Math.Abs(sweepAngle);
         }
         return new CircularArc(centerPoint, radius, stDir, swAngle);
      }

      /// <summary>
      /// Like Create11, but anchored at the start point, so no start direction needs to be worked
      /// back from the end.
      /// </summary>
      public static CircularArc Create12(DPoint3d startPoint, double radius, double startDirection, double sweepAngle, Hand hand)
      {
         double stDir, swAngle;

         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         // Example: start (1,0), radius 2, startDirection 0 put the centre at (-1,0).
         centerPoint.X = startPoint.X - System.Math.Abs(radius) * System.Math.Cos(startDirection);
         centerPoint.Y = startPoint.Y - System.Math.Abs(radius) * System.Math.Sin(startDirection);

         stDir = BCMath.NormalizeAngle(startDirection);
         sweepAngle = BCMath.NormalizeAngle(sweepAngle);

         if (sweepAngle < 1.0E-08)
            sweepAngle = Base.dc_2pi;
         swAngle = sweepAngle;

         if (stDir > Base.dc_pi)
            stDir = stDir - Base.dc_2pi;
         if (hand == Hand.Clockwise)
         {
            swAngle = -System.Math.Abs(sweepAngle);
         }
         if (hand == Hand.CounterClockwise)
         {
            swAngle = System.Math.Abs(sweepAngle);
         }
         return new CircularArc(centerPoint, radius, stDir, swAngle);
      }

      /// <summary>
      /// Fits an arc tangent to the lines start-to-PI and PI-to-end at startPoint. The turn at the
      /// PI decides which side the centre lies on.
      /// </summary>
      public static CircularArc Create13(DPoint3d startPoint, DPoint3d piPoint, DPoint3d endPoint)
      {
         DPoint3d[] intersectPoints = new DPoint3d[2];
         int i;
         double startDirection;
         DPoint3d centerPoint;
         centerPoint = new DPoint3d();
         double tempNum;
         double endDirection;
         double sweepAngle;
         DVector3d vector1 = new DVector3d(ref startPoint, ref piPoint);
         DVector3d vector3 = new DVector3d(ref piPoint, ref endPoint);
         startDirection = GetAngle(vector1);
         // A left turn at the PI means the centre is on the left, so the radial direction is the
         // tangent minus pi/2. A right turn gives plus pi/2. The difference of angles is
         // wrapped into [0, 2pi) before it is judged.
         double turnAngle = BCMath.NormalizeAngle(GetAngle(vector3) - startDirection);
         if ((turnAngle > 0) && (turnAngle < Base.dc_pi))
            startDirection -= System.Math.PI * 0.5;
         else
            startDirection += System.Math.PI * 0.5;

         startDirection = BCMath.NormalizeAngle(startDirection);

         int numSol = 0;
         DVector3d lineVector = new DVector3d(ref startPoint, ref endPoint);
         DVector3d endToStartVector = new DVector3d(ref endPoint, ref startPoint);
         double endToStartAng = GetAngle(endToStartVector);
         DPoint3d endPointPoint = new DPoint3d();
         endPointPoint.X = startPoint.X - System.Math.Cos(startDirection);
         endPointPoint.Y = startPoint.Y - System.Math.Sin(startDirection);
         DVector3d endVector = new DVector3d(ref startPoint, ref endPointPoint);

         DPoint3d midPoint = new DPoint3d();
         midPoint.X = (startPoint.X + endPoint.X) * 0.5;
         midPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;

         double lengthToMidPoint = BCMath.Distance2d(startPoint.X, startPoint.Y, midPoint.X, midPoint.Y);

         double startDirAng = BCMath.NormalizeAngle(startDirection);
         double angleToEndVector = System.Math.Abs(startDirAng - endToStartAng);
         // Same half-chord over cosine rule as Create5, but the result is not passed through Abs.
         // Example: start (0,0), PI (1,1), end (2,0): right turn, radial 3pi/4, delta pi/4, radius
         // 1.414.
         double radius = lengthToMidPoint / System.Math.Cos(angleToEndVector);
         BCMath.CalculateIntersectionCircleCircle2d(out intersectPoints[0].X, out intersectPoints[0].Y, out intersectPoints[1].X,
                                   out intersectPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius,
                                   endPoint.X, endPoint.Y, radius, 0);

         tempNum = System.Math.Atan2(startPoint.Y - intersectPoints[0].Y, startPoint.X - intersectPoints[0].X);
         tempNum = BCMath.NormalizeAngle(tempNum);
         double tempNum1 = System.Math.Atan2(startPoint.Y - intersectPoints[1].Y, startPoint.X - intersectPoints[1].X);
         tempNum1 = BCMath.NormalizeAngle(tempNum1);

         startDirection = BCMath.NormalizeAngle(startDirection);

         if (numSol == 2)
         {
            i = 0;
            int jj = BCMath.AnglesNearEqual(startDirection, tempNum, 1.0E-6);
            int kk = BCMath.AnglesNearEqual(startDirection, tempNum1, 1.0E-6);

            // The two tests are separate, so a match on candidate 1 overrides candidate 0. With no
            // match, candidate 0 is used. In the example, centre (1,-1) matches 3pi/4.
            if (jj == 1)
            {
               i = 0;
            }

            if (kk == 1)
            {
               i = 1;
            }
            centerPoint = intersectPoints[i];
            // Despite its name, endDirection holds the angle from the chosen centre to startPoint
            // and becomes the arc's start direction.
            endDirection = System.Math.Atan2(startPoint.Y - intersectPoints[i].Y, startPoint.X - intersectPoints[i].X);
         }
         else
         {
            centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
            centerPoint.Z = 0;
            endDirection = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         DVector3d vector2 = new DVector3d(ref centerPoint, ref endPoint);
         double endDirectionCal = GetAngle(vector2);
         endDirection = BCMath.NormalizeAngle(endDirection);
         // The sweep is the raw difference of normalized angles and is not folded by a hand. The
         // example gives pi/4 - 3pi/4 = -pi/2, clockwise for the right turn.
         sweepAngle = BCMath.NormalizeAngle(endDirectionCal) - endDirection;
         if (endDirection > Base.dc_pi)
            endDirection = endDirection - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, endDirection, sweepAngle);
      }

      /// <summary>
      /// Works out a hand, a radius and a centre from the chord and endTangentDirection, then folds
      /// the sweep by that hand as the other two-point forms do.
      /// </summary>
      public static CircularArc Create14(DPoint3d startPoint, DPoint3d endPoint, double endTangentDirection)
      {
         DPoint3d[] intersectionPoints = new DPoint3d[2];
         DPoint3d centerPoint;
         double startDir;
         double angle;
         double endDirection;
         double startDirACW;
         double startDirCCW;
         double startDirACWCCW;
         int numSol, i;
         double totalAngle;
         Hand hand;
         hand = Hand.CounterClockwise;
         centerPoint = new DPoint3d();
         DVector3d lineVector = new DVector3d(ref startPoint, ref endPoint);
         DVector3d startToEnd = new DVector3d(ref endPoint, ref startPoint);
         double startToEndAng = GetAngle(startToEnd);
         DPoint3d midPoint = new DPoint3d();
         midPoint.X = (startPoint.X + endPoint.X) * 0.5;
         midPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
         double midToStart = BCMath.Distance2d(startPoint.X, startPoint.Y, midPoint.X, midPoint.Y);
         // startToEndAng is the angle of the end-to-start vector. A wrapped difference above pi
         // marks the arc Clockwise; otherwise it stays CounterClockwise.
         totalAngle = BCMath.NormalizeAngle(endTangentDirection - startToEndAng);
         if (totalAngle > Base.dc_pi)
            hand = Hand.Clockwise;

         double startPtAng = BCMath.NormalizeAngle(endTangentDirection);
         double deltaAngle = startToEndAng - startPtAng;
         // Example: start (0,0), end (2,0), tangent pi/4: the difference wraps to 5pi/4, so the
         // hand is Clockwise. deltaAngle is 3pi/4, totalAngle |3pi/4 - pi/2| = pi/4, and radius
         // 1/cos(pi/4) ≈ 1.414.
         totalAngle = System.Math.Abs(deltaAngle - Base.dc_pi * 0.5);
         if (hand == Hand.CounterClockwise)
            totalAngle = System.Math.Abs(Base.dc_pi * 0.5 + deltaAngle);
         double radius = System.Math.Abs(midToStart / System.Math.Cos(totalAngle));

         BCMath.CalculateIntersectionCircleCircle2d(out intersectionPoints[0].X, out intersectionPoints[0].Y, out intersectionPoints[1].X,
                                   out intersectionPoints[1].Y, out numSol, startPoint.X, startPoint.Y, radius,
                                   endPoint.X, endPoint.Y, radius, 0);

         // Get the direction from the center towards arc's end point.
         endDirection = System.Math.Atan2(endPoint.Y - intersectionPoints[0].Y, endPoint.X - intersectionPoints[0].X);

         startDirACW = Base.dc_pi + endDirection;

         endDirection = BCMath.NormalizeAngle(endDirection);
         startDirACW = BCMath.NormalizeAngle(startDirACW);

         startDirACWCCW = System.Math.Atan2(endPoint.Y - intersectionPoints[1].Y, endPoint.X - intersectionPoints[1].X);

         startDirCCW = Base.dc_pi + startDirACWCCW;
         startDirACWCCW = BCMath.NormalizeAngle(startDirACWCCW);

         startDirCCW = BCMath.NormalizeAngle(startDirCCW);

         if (numSol == 2)
         {
            i = 0;

            // The tangent is turned by a quarter turn toward the centre side for the hand, to
            // compare with the radial directions at endPoint.
            endTangentDirection = BCMath.NormalizeAngle(endTangentDirection);
            if (hand == Hand.CounterClockwise)
            {
               endTangentDirection = Base.dc_pi * 0.5 + endTangentDirection;
            }
            else
            {
               endTangentDirection = endTangentDirection - Base.dc_pi * 0.5;
            }

            int ii = BCMath.AnglesNearEqual(endTangentDirection, endDirection, 1.0E-6);
            int jj = BCMath.AnglesNearEqual(endTangentDirection, startDirACWCCW, 1.0E-6);
            int kk = BCMath.AnglesNearEqual(endTangentDirection, startDirACW, 1.0E-6);
            int ll = BCMath.AnglesNearEqual(endTangentDirection, startDirCCW, 1.0E-6);
            // Later matches override earlier ones, and with no match candidate 0 is used, as in
            // Create6.
            if (ii == 1)
            {
               i = 0;
            }
            if (jj == 1)
            {
               i = 1;
            }

            if (kk == 1)
            {
               i = 0;
            }

            if (ll == 1)
            {
               i = 1;
            }
            centerPoint = intersectionPoints[i];
            startDir = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }
         else
         {
            centerPoint.X = (startPoint.X + endPoint.X) * 0.5;
            centerPoint.Y = (startPoint.Y + endPoint.Y) * 0.5;
            centerPoint.Z = 0;
            startDir = System.Math.Atan2(startPoint.Y - centerPoint.Y, startPoint.X - centerPoint.X);
         }

         // Compute ending direction
         DVector3d vector2 = new DVector3d(ref centerPoint, ref endPoint);
         angle = GetAngle(vector2);
         startDir = BCMath.NormalizeAngle(startDir);
         double sweepAngle = BCMath.NormalizeAngle(angle) - startDir;
         if ((hand == Hand.Clockwise) && (sweepAngle > 0))
            sweepAngle = sweepAngle - Base.dc_2pi;
         if ((hand == Hand.CounterClockwise) && (sweepAngle < 0))
            sweepAngle = Base.dc_2pi + sweepAngle;

         if (startDir > Base.dc_pi)
            startDir = startDir - Base.dc_2pi;

         return new CircularArc(centerPoint, radius, startDir, sweepAngle);
      }

      /// <summary>
      /// Example: radius 10 and arcLength 5 give a sweep of 0.5 rad. The sign of arcLength sets the
      /// turning sense, and a radius of zero or less gives a zero sweep.
      /// </summary>
      public static CircularArc Create16(DPoint3d center, double radius, double startDirection, double arcLength)
      {
         double sweepAngle = 0;
         if (radius > 0)
            sweepAngle = arcLength / radius;
         return new CircularArc(center, radius, startDirection, sweepAngle);
      }

      /// <summary>
      /// A zero-length vector returns 0 instead of calling BCMath.Atan2. Callers normalize the
      /// result themselves where they need a fixed range.
      /// </summary>
      static private double GetAngle(DVector3d vector)
      {
         double temp;

         if ((vector.X == 0) &&
             (vector.Y == 0))
         {
            temp = 0;
         }
         else
         {
            temp = BCMath.Atan2(vector.Y, vector.X);
         }

         return temp;
      }

      /// <summary>
      /// Double dispatch: the visitor's Visit overload for CircularArc is chosen at compile time
      /// from this override.
      /// </summary>
      public override void Accept(LinearElementVisitor visitor)
      {
         visitor.Visit(this);
      }

      /// <summary>
      /// Builds a new arc through the same constructor from the current CenterPoint, Radius,
      /// StartDirection and SweepAngle values instead of copying fields.
      /// </summary>
      public override object Clone()
      {
         CircularArc arc = new CircularArc(CenterPoint, Radius, StartDirection, SweepAngle);
         return arc;
      }
   }

}
