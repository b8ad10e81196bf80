/*
 * Passes points from the arguments to the prestressed beam module's routines through a pinned
 * FPOINT array. The polygon job gets area, Ix and Mx from get_polygon_area, then the full property
 * set about a chosen point from get_polygon_prop. The circle job gets the centre and radius from
 * get_circle_x, get_circle_y and get_circle_r. Values are floats printed with seven significant
 * digits.
 */
extern alias PrestressedBeamModule;

using System;
using System.Globalization;
using System.Linq;
using FPOINT = PrestressedBeamModule::FPOINT;
using Module1 = PrestressedBeamModule::Module1;

namespace Start.Commands
{
    /// <summary>044 prestressed beam module: section properties of a polygon outline and of a circle drawn as points.</summary>
    public static class Part044
    {
        public const string Usage = "JOB POINTS: polygon [about=X,Y] X1,Y1 X2,Y2 ... | circle X1,Y1 ... (16 outline points; 0, 4, 8 and 12 are read)"
            + "   e.g. 044 polygon about=2,1 0,0 4,0 4,2 0,2";

        public static unsafe int Run(string[] args)
        {
            // Only the first two numbers of "X,Y" are used; fewer than two throw.
            Func<string, FPOINT> point = s => { var v = s.Split(',').Select(t => float.Parse(t, CultureInfo.InvariantCulture)).ToArray(); return new FPOINT { x = v[0], y = v[1] }; };
            // about= is recognised only as the first point argument; without it the default FPOINT
            // has zero fields, so the point is 0,0.
            FPOINT about = args.Length > 1 && args[1].StartsWith("about=") ? point(args[1].Substring(6)) : new FPOINT();
            // Every argument after the job except about= ones becomes a point, in order.
            FPOINT[] points = args.Skip(1).Where(a => !a.StartsWith("about=")).Select(point).ToArray();
            // Pinning keeps the array's address fixed while the routines read it; for an empty
            // array p is null.
            fixed (FPOINT* p = points)
            {
                switch (args[0])
                {
                    case "polygon":
                        float ix, mx;
                        float area = Module1.get_polygon_area(p, points.Length, &ix, &mx);
                        Console.WriteLine("area " + G(area) + ", Ix " + G(ix) + ", Mx " + G(mx) + " (about the x axis)");
                        float a = 0, i1 = 0, i2 = 0, m1 = 0, m2 = 0, pxy = 0;
                        Module1.get_polygon_prop(p, points.Length, &a, &i1, &i2, &m1, &m2, &pxy, &about);
                        Console.WriteLine("about " + G(about.x) + "," + G(about.y) + ": area " + G(a) + ", Ix " + G(i1) + ", Iy " + G(i2) + ", Mx " + G(m1) + ", My " + G(m2) + ", Pxy " + G(pxy));
                        break;
                    // Only the pointer is passed, so these routines are not told how many points
                    // there are.
                    case "circle":
                        Console.WriteLine("centre " + G(Module1.get_circle_x(p)) + "," + G(Module1.get_circle_y(p)) + ", radius " + G(Module1.get_circle_r(p)));
                        break;
                    default:
                        Console.Error.WriteLine("unknown job " + args[0]);
                        return 1;
                }
            }
            return 0;
        }

        static string G(float v) => v.ToString("G7", CultureInfo.InvariantCulture);
    }
}
