/*
 * Runs one job, named by the first argument, in MathExtensions: closed-form and iterative solvers,
 * Gauss elimination, interpolation, rounding, and polygon, axis, intersection, slant and ellipse
 * geometry. Three shared lambdas parse numbers, comma lists and x,y[,z] points with the invariant
 * culture. The iterative solvers get their functions from the nested Equations class, which turns
 * expression text into DataTable computed columns and evaluates them on the solver's current
 * variables. Results print with ten significant digits.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using MathExtensions;
using MathExtensions.Solvers;
using MathExtensions.XYZ;

namespace Start.Commands
{
    /// <summary>047 MathExtensions (with 024): solvers, interpolation, rounding and point geometry on numbers from the arguments.</summary>
    public static class Part047
    {
        public const string Usage = "JOB ARGS: quad A B C | cubic A B C D | gauss N A11..ANN B1..BN | newton F(x) X0 | bisection F(x) X0 DX"
            + " | system F1;F2.. X1,X2.. | interp X XS YS | table ROW COL R0;R1.. | round TYPE VALUE STEP | polygon P D V1 V2 V3..."
            + " | axis P1 P2 P3 P | intersect A1 A2 B1 B2 | slant SLOPE SKEW P | ellipse RX RY FROM TO   (P = x,y[,z]; lists 1,2,3)"
            + "   e.g. 047 system \"x1*x1+x2*x2-4;x1-x2\" 1,0.5";

        public static int Run(string[] args)
        {
            Func<int, double> num = i => double.Parse(args[i], CultureInfo.InvariantCulture);
            Func<string, double[]> list = s => s.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            // A point given as x,y gets z = 0.
            Func<string, xyz> point = s => { var v = list(s); return new xyz(v[0], v[1], v.Length > 2 ? v[2] : 0); };
            switch (args[0])
            {
                case "quad":
                    SimpleSolver.SecondGradeEquation(num(1), num(2), num(3), out double q0, out double q1);
                    Print("roots", q0, q1);
                    break;
                case "cubic":
                    SimpleSolver.ThirdGradeEquation(num(1), num(2), num(3), num(4), out double c0, out double c1, out double c2);
                    Print("roots", c0, c1, c2);
                    break;
                case "gauss":
                    int n = (int)num(1);
                    var m = new double[n, n];
                    // Fills row by row (i / n is the row, i % n the column): with n = 2, arguments
                    // 2 to 5 become m[0,0], m[0,1], m[1,0], m[1,1], and b is read from arguments 6
                    // and 7.
                    for (int i = 0; i < n * n; i++) m[i / n, i % n] = num(2 + i);
                    var b = Enumerable.Range(2 + n * n, n).Select(num).ToArray();
                    // The determinant is taken first because m goes to the solver by ref; after a
                    // true result, b is printed as the solution.
                    Print("determinant", Matrixes.Determinant(m));
                    Console.WriteLine(Matrixes.SolverGaussPivot(ref m, ref b) ? "solution " + Join(b) : "singular");
                    break;
                case "newton":
                case "bisection":
                    // One expression and one variable, so its column is named x.
                    var f = new Equations(new[] { args[1] }, new double[1]);
                    // Each call writes the trial x into the variables and evaluates expression 0.
                    DonGetFunctionY y = x => { f.SetVars(new[] { x }); return f.EvaluateEquation(0); };
                    double root = num(2);
                    // Newton starts from X0 and updates root in place; bisection gets X0 and DX
                    // and writes root out. Both use tolerance 1e-9, capped at 100 and 200
                    // iterations.
                    bool found = args[0] == "newton"
                        ? new CNewton { onGetFunctionY = y }.Root(ref root, 1e-9, 100, false)
                        : new CBisections { onGetFunctionY = y }.Root(num(2), num(3), 1e-9, 200, out root);
                    // On failure, whatever root holds last is printed.
                    Print(found ? "root" : "no root, last", root);
                    break;
                case "system":
                    // "x1*x1+x2*x2-4;x1-x2" with 1,0.5 gives columns x1, x2, f0, f1 and starts at
                    // x1 = 1, x2 = 0.5; the number of expressions is not checked against the
                    // number of variables.
                    var system = new Equations(args[1].Split(';'), list(args[2]));
                    bool solved = new CNewtonRaphson(system).Root(1e-9, 100, false);
                    Console.WriteLine((solved ? "solution " : "no solution, last ") + Join(system.Variables));
                    break;
                case "interp":
                    Print("lines", MathEx.InterpolationMultipleLine(num(1), list(args[2]), list(args[3])));
                    Print("lagrange", MathEx.InterpolationLagrange(num(1), list(args[2]), list(args[3])));
                    break;
                case "table":
                    var rows = args[3].Split(';').Select(list).ToArray();
                    // The table width comes from the first row, so a shorter later row throws and
                    // a longer one is cut.
                    var table = new double[rows.Length, rows[0].Length];
                    for (int i = 0; i < rows.Length; i++)
                        for (int j = 0; j < rows[0].Length; j++) table[i, j] = rows[i][j];
                    Print("value", MathEx.InterpolateInAMatrix(table, num(1), num(2)));
                    break;
                case "round":
                    Print("rounded", MathEx.Round((ERoundingType)Enum.Parse(typeof(ERoundingType), args[1]), num(2), num(3)));
                    break;
                case "polygon":
                    // Vertexes start at argument 3, because argument 1 is the test point and
                    // argument 2 the offset distance.
                    IxyzList vertexes = new xyzList(args.Skip(3).Select(point).ToArray());
                    var polygon = Enumerable.Range(0, vertexes.Count).Select(i => (xyz)vertexes[i]).ToArray();
                    MathXYZ.CalculateGravityCenterAndArea(polygon, out xyz center, out double area);
                    Console.WriteLine(vertexes.Count + " vertexes, area " + G(area) + ", gravity center " + center + ", convex " + MathXYZ.IsConvexPolygon(polygon));
                    Console.WriteLine("point " + point(args[1]) + ": inside " + MathXYZ.PointInPoligon(point(args[1]), polygon) + ", on the contour " + MathXYZ.PointInContour(point(args[1]), polygon));
                    Console.WriteLine("triangles " + MathXYZ.Triangulate(polygon).GetLength(0));
                    // On success Offset replaces polygon through ref, and the new vertexes are
                    // printed.
                    Console.WriteLine(MathXYZ.Offset(num(2), ref polygon) ? "offset " + string.Join(" ", polygon) : "no offset");
                    break;
                case "axis":
                    Axis axis = AxisBuilder.Create(point(args[1]), point(args[2]), point(args[3]));
                    // A null axis prints a message and leaves the switch; the command still
                    // returns 0.
                    if (axis == null) { Console.WriteLine("no axis: the points are collinear"); break; }
                    // The local point is taken back to global so the round trip can be compared
                    // with the input.
                    xyz local = axis.ToLocal(point(args[4]));
                    Console.WriteLine("local " + local + ", back to global " + axis.ToGlobal(local));
                    break;
                case "intersect":
                    // A false result is reported as parallel.
                    bool crossed = MathXYZ.Intersection(point(args[1]), point(args[2]), point(args[3]), point(args[4]), out xyz at);
                    Console.WriteLine(crossed ? "intersection " + at : "parallel");
                    break;
                case "slant":
                    Console.WriteLine("on the face " + new SlantAnglesTransformer(num(1), num(2)).Transform(point(args[3])));
                    break;
                case "ellipse":
                    Console.WriteLine(string.Join(" ", EllipsePoints.Points(num(1), num(2), num(3), num(4)).Select(p => "(" + G(p.x) + ", " + G(p.y) + ")")));
                    break;
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }
            return 0;
        }

        static string G(double v) => v.ToString("G10", CultureInfo.InvariantCulture);
        static string Join(double[] v) => string.Join(" ", v.Select(G));
        static void Print(string label, params double[] v) => Console.WriteLine(label + " " + Join(v));

        /// <summary>
        /// The equations the host hands to the solvers: expressions in x (one unknown) or x1, x2 ...,
        /// each equal to zero at the solution, worked out by a DataTable.
        /// </summary>
        sealed class Equations : CEquationSystem
        {
            private readonly DataTable mTable = new DataTable();

            public Equations(string[] Expressions, double[] Vars) : base(Vars)
            {
                // Variable columns are added first, named x for a single variable, otherwise x1 to
                // xn, the names the expressions refer to.
                for (int i = 0; i < Vars.Length; i++) mTable.Columns.Add(Vars.Length == 1 ? "x" : "x" + (i + 1), typeof(double));
                // Each expression becomes computed column f0, f1 ..., in DataTable expression
                // syntax, over the variable columns.
                for (int i = 0; i < Expressions.Length; i++) mTable.Columns.Add("f" + i, typeof(double), Expressions[i]);
                // One row holds the variables; the computed columns are worked out on it.
                mTable.Rows.Add(mTable.NewRow());
            }

            public override double EvaluateEquation(int i)
            {
                // Column j is variable j only because the variable columns were added before the
                // expressions.
                for (int j = 0; j < mVars.Length; j++) mTable.Rows[0][j] = mVars[j];
                // Reading the computed column makes the DataTable evaluate it against the values
                // just written.
                return Convert.ToDouble(mTable.Rows[0]["f" + i]);
            }
        }
    }
}
