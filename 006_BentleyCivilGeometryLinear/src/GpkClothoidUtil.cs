using System;
using Bentley.Civil.Geometry;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Utility class for clothoids
    /// </summary>
    public partial class GpkClothoidUtil
    {
        /// <summary>
        /// Constructor for GpkClothoidUtil
        /// </summary>
        public GpkClothoidUtil()
        {
        }

        /// <summary>
        /// Calculate spiral type given radii at start and end
        /// </summary>
        /// <param name="radius1">The radius of the curve at its starting terminal.</param>
        /// <param name="radius2">The radius of the curve at its ending terminal.</param>
        /// <returns>clothoid type</returns>
        public static int CalculateSpiralType(double radius1, double radius2)
        {
            // Codes: 1 when radius1 is 0, 2 when radius2 is 0, 3 when radius1 > radius2, otherwise
            // 4; 0 is tested first, so (0, 0) gives 1.
            int spiralType;
            if (radius1 == 0.0)
            {
                spiralType = 1;
            }
            else if (radius2 == 0.0)
            {
                spiralType = 2;
            }
            else if (radius1 > radius2)
            {
                spiralType = 3;
            }
            else
            {
                spiralType = 4;
            }

            return spiralType;
        }

        /// <summary>
        /// Computes the parameter given its starting abscissa, radii at each end, and length. 
        /// </summary>
        /// <param name="spiralType">Spiral type</param>
        /// <param name="length">Abscissa  of the point on the clothoid with respect to the intrinsic coordinate system of the clothoid.</param>
        /// <param name="radius1">The radius of the curve at its starting terminal.</param>
        /// <param name="radius2">The radius of the curve at its ending terminal.</param>
        /// <returns>The parameter of the clothoid.</returns>
        public static double CalculateParameter(int spiralType, double length, double radius1, double radius2)
        {
            double param = 0.0;

            // The parameter is A = sqrt(L·R) when one end has radius 0, e.g. L = 100 and R = 400
            // give A = 200; the sign of length carries over to A.
            switch (spiralType)
            {
                case 1:
                    // In case 1 radius1 is 0, so radius2 is the one used.
                    double l3 = Math.Abs(length);
                    param = Math.Sqrt(l3 * radius2);

                    if (length < 0)
                    {
                        param = -param;
                    }
                    break;
                case 2:
                    double l2 = Math.Abs(length);
                    param = Math.Sqrt(l2 * radius1);

                    if (length < 0)
                    {
                        param = -param;
                    }
                    break;
                case 3:
                case 4:
                    // For two finite radii A² = L·R1·R2/(R1−R2); e.g. L = 50, R1 = 400, R2 = 200
                    // gives A² = 80000, A ≈ 282.8. Equal radii divide by zero.
                    param = Math.Abs(length) * radius1 * radius2;
                    param = param / (radius1 - radius2);
                    param = Math.Sqrt(Math.Abs(param));

                    if (length < 0)
                    {
                        param = -param;
                    }
                    break;
            }
            return param;
        }

        /// <summary>
        /// Calculate the starting abscissa.
        /// </summary>
        /// <param name="spiralType">Spiral type</param>
        /// <param name="parameter">The parameter of the clothoid.</param>
        /// <param name="length">Abscissa  of the point on the clothoid with respect to the intrinsic coordinate system of the clothoid.</param>
        /// <param name="radius1">The radius of the curve at its starting terminal.</param>
        /// <param name="radius2">The radius of the curve at its ending terminal.</param>
        /// <returns>The starting abscissa.</returns>
        public static double CalculateStartAbscissa(int spiralType, double parameter, double length, double radius1, double radius2)
        {
            // Start abscissa: 0 for type 1, |length| for type 2, otherwise A²/radius1; e.g.
            // 80000/400 = 200.
            double startAbsc = 0.0;
            switch (spiralType)
            {
                case 1:
                    startAbsc = 0.0;
                    break;
                case 2:
                    startAbsc = Math.Abs(length);
                    break;
                case 3:
                case 4:
                    startAbsc = parameter * parameter / radius1;
                    break;
            }
            return startAbsc;
        }

        /// <summary>
        /// Calculate the ending abscissa.
        /// </summary>
        /// <param name="spiralType">Spiral type</param>
        /// <param name="parameter">The parameter of the clothoid.</param>
        /// <param name="length">Abscissa  of the point on the clothoid with respect to the intrinsic coordinate system of the clothoid.</param>
        /// <param name="radius1">The radius of the curve at its starting terminal.</param>
        /// <param name="radius2">The radius of the curve at its ending terminal.</param>
        /// <returns>The ending abscissa.</returns>
        public static double CalculateEndAbscissa(int spiralType, double parameter, double length, double radius1, double radius2)
        {
            // End abscissa: |length| for type 1, 0 for type 2, otherwise A²/radius2; e.g.
            // 80000/200 = 400, so with type 3 the span is 400 − 200 = 200.
            double endAbsc = 0.0;
            switch (spiralType)
            {
                case 1:
                    endAbsc = Math.Abs(length);
                    break;
                case 2:
                    endAbsc = 0.0;
                    break;
                case 3:
                case 4:
                    endAbsc = parameter * parameter / radius2;
                    break;
            }

            return endAbsc;
        }

        /// <summary>
        /// Calculates the intrinsic (x,y) coordinates of a clothoid at given start and end abscissa.
        /// </summary>
        /// <param name="spiralType">Spiral Type</param>
        /// <param name="startPoint">The start point of the clothoid segment.</param>
        /// <param name="clothType">The spiral type of the clothoid.</param>
        /// <param name="parameter">The parameter of the clothoid.</param>
        /// <param name="startAbsc">The starting abscissa</param>
        /// <param name="endAbsc">The ending abscissa.</param>
        /// <param name="direction">The direction of the curve at end_abscissa.</param>
        /// <returns>The intrinsic coordinates of a clothoid at the given abscissa.</returns>
        public static DPoint3d CalculateIntrinsicPoint(int spiralType, DPoint3d startPoint, int clothType,
            double parameter, double startAbsc, double endAbsc, double direction)
        {
            double Intrinsic_X;
            double Intrinsic_Y;
            DPoint3d p2 = new DPoint3d();
            DPoint3d p = new DPoint3d();
            // The spiral point at startAbsc is rotated by direction and subtracted from
            // startPoint; for type 1 the start point is returned as is, and z is always 0.
            switch (spiralType)
            {
                case 1:
                    p2.X = startPoint.X;
                    p2.Y = startPoint.Y;
                    break;

                case 2:
                    p = GpkClothoidUtil.CalculateSpiralPointByDistanceAndOffset(parameter, startAbsc, 0.0, clothType);
                    Intrinsic_X = startPoint.X - Math.Cos(direction) * p.X;
                    p2.X = Math.Sin(direction) * p.Y + Intrinsic_X;

                    Intrinsic_Y = startPoint.Y - Math.Sin(direction) * p.X;
                    p2.Y = Intrinsic_Y - Math.Cos(direction) * p.Y;
                    break;

                case 3:
                case 4:
                    p = GpkClothoidUtil.CalculateSpiralPointByDistanceAndOffset(parameter, startAbsc, 0.0, clothType);
                    Intrinsic_X = startPoint.X - Math.Cos(direction) * p.X;
                    p2.X = Math.Sin(direction) * p.Y + Intrinsic_X;

                    Intrinsic_Y = startPoint.Y - Math.Sin(direction) * p.X;
                    p2.Y = Intrinsic_Y - Math.Cos(direction) * p.Y;
                    break;
            }

            return p2;
        }

        /// <summary>
        /// Calculates the deflection angle of the clothoid at the given abscissa.
        /// </summary>
        /// <param name="spiralType">Spiral Type</param>
        /// <param name="clothType">The spiral type of the clothoid.</param>
        /// <param name="parameter">The parameter of the clothoid.</param>
        /// <param name="startAbsc">The starting abscissa of the clothoid.</param>
        /// <param name="startDir">The  starting direction of the clothoid, in radians.</param>
        /// <returns>Returns the current direction at the given abscissa.</returns>
        public static double CalculateDirection(int spiralType, int clothType, double parameter, double startAbsc, double startDir)
        {
            double returnDirection = 0.0;
            // The tangent angle at startAbsc is subtracted from the start direction; for type 2
            // and type 4 π is also subtracted, and type 1 keeps startDir.
            switch (spiralType)
            {
                case 1:
                    returnDirection = startDir;
                    break;
                case 2:
                    DVector3d scv2 = GpkClothoidUtil.CalculateSpiralTangentByDistanceAndOffset(parameter, startAbsc, 0.0, clothType);
                    returnDirection = startDir - Math.PI - Helper.GetVectorDirection(scv2);
                    break;
                case 3:
                case 4:
                    DVector3d scv = GpkClothoidUtil.CalculateSpiralTangentByDistanceAndOffset(parameter, startAbsc, 0.0, clothType);
                    DVector3d v = scv;
                    if (spiralType == 3)
                    {
                        returnDirection = startDir - Helper.GetVectorDirection(scv);
                    }
                    else
                    {
                        returnDirection = startDir - Math.PI - Math.Atan2(v.Y, v.X);
                    }

                    break;
            }

            return returnDirection;
        }
    }
}
