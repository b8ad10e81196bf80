/*
 * Runs the start's 047 command from string arguments and compares the printed lines exactly. Run
 * swaps Console.Out for a StringWriter, requires exit code 0, restores the writer in finally and
 * strips carriage returns, so the expected text can use "\n". The first argument names the job.
 * The rest are numbers, comma-separated points or rows, or, for newton, bisection and system,
 * expressions in x or x1 and x2.
 */
using System;
using System.IO;
using Start.Commands;
using Xunit;

namespace Tests.MathExtensionsTests
{
    /// <summary>The jobs as the start's 047 command runs them from its arguments.</summary>
    [Collection("Console output")]
    public class StartCommandTests
    {
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part047.Run(args)); }
            finally { Console.SetOut(old); }
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void SolversRunFromTheArguments()
        {
            // x² − x − 2 has roots 2 and -1; (x − 1)(x − 2)(x − 3) has roots 1, 2 and 3.
            Assert.Equal("roots 2 -1\n", Run("quad", "1", "-1", "-2"));
            Assert.Equal("roots 1 2 3\n", Run("cubic", "1", "-6", "11", "-6"));
            // The size 2 comes first, then the matrix 2 1 / 1 3, then the right side 3, 5. The
            // determinant is 6 − 1 = 5 and the solution is x = 0.8, y = 1.4.
            Assert.Equal("determinant 5\nsolution 0.8 1.4\n", Run("gauss", "2", "2", "1", "1", "3", "3", "5"));
            Assert.Equal("root 1.414213562\n", Run("newton", "x*x-2", "1"));
            Assert.Equal("root 1.521379707\n", Run("bisection", "x*x*x-x-2", "1", "0.5"));
            Assert.Equal("solution 1.414213562 1.414213562\n", Run("system", "x1*x1+x2*x2-4;x1-x2", "1,0.5"));
        }

        [Fact]
        public void InterpolationAndRoundingRunFromTheArguments()
        {
            // Linear interpolation between (2, 20) and (3, 40) gives 30; the Lagrange polynomial
            // through all four points gives 28.125.
            Assert.Equal("lines 30\nlagrange 28.125\n", Run("interp", "2.5", "1,2,3,4", "10,20,40,80"));
            // Rows are separated by ";", in the same layout as the MathEx table test.
            Assert.Equal("value 2.5\n", Run("table", "1.5", "15", "0,10,20;1,1,2;2,3,4"));
            // 0.30 / 0.0625 = 4.8 steps, rounded up to 5, which is 0.3125.
            Assert.Equal("rounded 0.3125\n", Run("round", "RoundUp", "0.30", "0.0625"));
        }

        [Fact]
        public void PointGeometryRunsFromTheArguments()
        {
            // The arguments are the test point, the offset distance, then the vertices.
            Assert.Equal("4 vertexes, area 16, gravity center (2, 2, 0), convex True\n"
                + "point (1, 1, 0): inside True, on the contour False\n"
                + "triangles 2\n"
                + "offset (0.5, 0.5, 0) (3.5, 0.5, 0) (3.5, 3.5, 0) (0.5, 3.5, 0)\n",
                Run("polygon", "1,1", "-0.5", "0,0", "4,0", "4,4", "0,4"));
            Assert.Equal("local (1, 0, 0), back to global (1, 3, 0)\n", Run("axis", "1,2", "1,3", "0,2", "1,3"));
            Assert.Equal("intersection (1, 0, 0)\n", Run("intersect", "0,0,0", "2,0,0", "1,-1,1", "1,1,1"));
            // With a 30° slope, the point 10 along the axis lands at y = 10 sin 30° = 5 and z = 10
            // cos 30°.
            Assert.Equal("on the face (0, 5, 8.66025403784439)\n", Run("slant", "30", "0", "0,0,10"));
            // From 0° to 10°, the second point is (2 cos 10°, sin 10°).
            Assert.Equal("(2, 0) (1.969615506, 0.1736481777)\n", Run("ellipse", "2", "1", "0", "10"));
        }
    }
}
