using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Points on an ellipse centred at the origin, for drawing arcs and fillets.
    /// </summary>
    public static class EllipsePoints
    {
        /// <summary>
        /// Largest angle between two points, in degrees.
        /// </summary>
        private const double MAX_STEP = 10.0;

        /// <summary>
        /// Points (RadiusX cos a, RadiusY sin a) from StartAngle to EndAngle in degrees, both ends
        /// included, evenly spaced no more than MAX_STEP apart: 0 to 90 gives 10 points, and so does
        /// 270 to 359.
        /// </summary>
        public static xyz[] Points(double RadiusX, double RadiusY, double StartAngle, double EndAngle)
        {
            int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(EndAngle - StartAngle) / MAX_STEP - MathEx.ZERO));
            xyz[] r = new xyz[n + 1];
            for (int i = 0; i <= n; i++)
            {
                double a = StartAngle + (EndAngle - StartAngle) * i / n;
                r[i] = new xyz(RadiusX * MathEx.CosDeg(a), RadiusY * MathEx.SinDeg(a));
            }
            return r;
        }
    }
}
