using System;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;

namespace SteelFrameConnectionElements.Drawing
{
    public static class DrawUtilities
    {
        public const int CURVEDPOINTS_STEPS = 5;

        /// <summary>
        /// 9  8   faces    
        /// |   7
        /// |   6
        /// |  |/ 5
        /// |  |
        ///  |  |
        ///  4  |/ 3   4  --s--
        ///  | t|
        /// |  |
        ///          2
        /// 3 ______ 1
        /// 
        /// elbow : faces 5, 6 and 7
        /// </summary>
        public static void GetBeveledPointsForSectionI(double Tf, out xyz[] Points)
        {
            // s is tan(30 degrees) times Tf, about 0.577·Tf.
            double s = Math.Tan((Math.PI / 3.0) / 2.0) * Tf;
            // Thicknesses have a floor of 0.5 in for t and 0.75 in for t1, whatever the flange
            // size.
            double t = Math.Max(Tf, 0.5 * GlobalUnitSystem.Length.In);
            double t1 = Math.Max(0.75 * Tf, 0.75 * GlobalUnitSystem.Length.In);
            double r = 0.375 * GlobalUnitSystem.Length.In;
            double x = 3 * Tf;

            Points = new xyz[7];
            Points[0] = new xyz(s + t, Tf);               //1
            Points[1] = new xyz(x, t1 + Tf - r);          //2
            // Four points on a radius r arc at 315, 360, 45 and 90 degrees around (x, t1 + Tf),
            // filling slots 2 to 5.
            for (int i = 0; i <= 3; i++)
            {
                Points[i + 2] = new xyz(x + r * Math.Cos((i + 7) * Math.PI / 4.0),
                                        t1 + Tf + r * Math.Sin((i + 7) * Math.PI / 4.0));
            }
            Points[6] = new xyz(0.0, t1 + Tf + r); //9
        }

        /// <summary>
        /// 
        /// 9 8   faces    
        /// |   7
        /// |   6
        /// |  |/ 5
        /// |  |
        /// k                4
        /// |  |/ 3     --s--
        /// |  |
        /// 9  8
        /// |  t 2
        /// 1--cop--
        /// </summary>
        /// <param name="dc">longitudinal size (Dim[Z]) of member associated with cope (calculated)</param>
        /// <param name="c">the cope length</param>
        /// <param name="tf">beam flange thickness</param>
        /// <param name="k">distance from outer face of the flange to the web toe of the fillet</param>
        /// <param name="Points">the Points of beam</param>
        public static void GetCopedPointsForSectionI(double dc, double c, double tf, double k, out xyz[] Points)
        {
            // A negative cope length yields an empty array, never null.
            Points = new xyz[0];
            if (c < MathEx.ZERO)
            {
                return;
            }
            // The arc radius is capped at 0.5 in and never negative; it shrinks when dc is close
            // to tf.
            double s = Math.Min(0.5 * GlobalUnitSystem.Length.In, Math.Max(0.0, dc - tf));
            Points = new xyz[7];
            Points[0] = new xyz(c, tf);             //1
            // Five arc points at 0, 22.5, 45, 67.5 and 90 degrees fill slots 1 to 5, so the array
            // size 7 depends on CURVEDPOINTS_STEPS being 5.
            for (int i = 0; i < CURVEDPOINTS_STEPS; i++)
            {
                Points[i + 1] = new xyz(c - s + s * Math.Cos(Math.PI / 2.0 * (i) / 4.0),
                    Math.Max(dc, k) - s + s * Math.Sin(Math.PI / 2.0 * (i) / 4.0));
            }
            Points[6] = new xyz(0.0, Math.Max(dc, k));     //9
        }
    }
}
