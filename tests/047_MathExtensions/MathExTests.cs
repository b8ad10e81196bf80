/*
 * Tests MathEx's tolerance comparisons, rounding modes, degree trigonometry, truncation and
 * magnitude helpers, interpolations, least common multiple and rotation. Several of these are also
 * available as extension methods on double. The comparison asserts bracket the shared tolerance: a
 * difference of 0.5e-8 counts as equal and 2e-8 as different.
 */
using System;
using MathExtensions;
using Xunit;

namespace Tests.MathExtensionsTests
{
    public class MathExTests
    {
        [Fact]
        public void ComparisonsUseTheSharedTolerance()
        {
            Assert.True(MathEx.IsZero(MathEx.ZERO));
            // IsZero accepts ZERO, but IsEqual does not treat it as equal to 0, so the two tests
            // differ.
            Assert.False(MathEx.IsEqual(0, MathEx.ZERO));
            Assert.False(MathEx.IsLessThan(1, 1 + 0.5e-8));
            Assert.True(MathEx.IsLessOrEqualThan(1 + 0.5e-8, 1));
            Assert.True(MathEx.IsGreaterThan(1 + 2e-8, 1));
            Assert.True(2.0.IsGreaterOrEqualThan(2 + 0.5e-8));
            // Relative to the second value, so swapping the values changes the answer.
            Assert.True(MathEx.IsApproximatelyEqual(1.0, 1.00502, 0.005));
            Assert.False(MathEx.IsApproximatelyEqual(1.00502, 1.0, 0.005));
            // Near zero, the default tolerance is used.
            Assert.True(MathEx.IsApproximatelyEqual(0, 1e-9));
        }

        [Fact]
        public void RoundFollowsItsType()
        {
            // 0.09375 is 1.5 steps of 0.0625 and 0.15625 is 2.5 steps; unbiased rounding gives 2
            // steps (0.125) for both, half to even.
            Assert.Equal(0.125, MathEx.Round(ERoundingType.Unbiased, 0.09375, 0.0625), 12);
            Assert.Equal(0.125, MathEx.Round(ERoundingType.Unbiased, 0.15625, 0.0625), 12);
            // Mathematical rounding takes 2.5 steps away from zero, to 3 steps (0.1875).
            Assert.Equal(0.1875, MathEx.Round(ERoundingType.MathematicalRounding, 0.15625, 0.0625), 12);
            // -0.1 is -1.6 steps. RoundUp goes away from zero to -2 steps, while Ceiling goes
            // toward +∞ to -1 step.
            Assert.Equal(-0.125, MathEx.Round(ERoundingType.RoundUp, -0.1, 0.0625), 12);
            Assert.Equal(-0.0625, MathEx.Round(ERoundingType.Ceiling, -0.1, 0.0625), 12);
            // 0.3 / 0.125 = 2.4, which gives 2 steps (0.25); the unit-fraction type gives the
            // mirror value for -0.3.
            Assert.Equal(0.25, MathEx.Round(ERoundingType.Fractional, 0.3, 0.125), 12);
            Assert.Equal(-0.25, MathEx.Round(ERoundingType.RoundTheValueToTheSpecifiedUnitFractionType, -0.3, 0.125), 12);
            // 0.1 * 3 is a hair above 0.3; it stays a whole number of steps.
            Assert.Equal(0.3, MathEx.Round(ERoundingType.RoundUp, 0.1 * 3, 0.1), 12);
        }

        [Fact]
        public void AnglesTruncationAndMagnitudes()
        {
            Assert.Equal(0.5, MathEx.CosDeg(60), 12);
            Assert.Equal(1, 45.0.TanDeg(), 12);
            Assert.Equal(90, MathEx.RadToDeg(Math.PI / 2), 12);
            // Trunc cuts toward zero.
            Assert.Equal(-2, MathEx.Trunc(-2.7));
            Assert.Equal(3, MathEx.Ceil(2.1));
            // MaxAbs and MinAbs return the signed value, not its magnitude.
            Assert.Equal(-3, MathEx.MaxAbs(2, -3));
            Assert.Equal(2, MathEx.MinAbs(2, -3));
            Assert.Equal(5, MathEx.Max(1, 5, 3));
        }

        [Fact]
        public void Interpolations()
        {
            Assert.Equal(50, MathEx.Interpolate(5, 0, 10, 0, 100));
            // With x0 = x1 the interval is empty, and the result is the midpoint of 10 and 20.
            Assert.Equal(15, MathEx.Interpolate(3, 2, 2, 10, 20));
            double[] xs = { 1, 2, 4 }, ys = { 10, 20, 0 };
            // Outside the xs range the end values are held. At 3, the point lies between (2, 20)
            // and (4, 0), giving 10.
            Assert.Equal(10, MathEx.InterpolationMultipleLine(0, xs, ys));
            Assert.Equal(10, MathEx.InterpolationMultipleLine(3, xs, ys));
            Assert.Equal(0, MathEx.InterpolationMultipleLine(9, xs, ys));
            // The Lagrange polynomial through x² reproduces 2.5² = 6.25.
            Assert.Equal(6.25, MathEx.InterpolationLagrange(2.5, new double[] { 1, 2, 3 }, new double[] { 1, 4, 9 }), 12);
            // The first column holds row keys and the first row holds column keys; the corner is
            // unused.
            var table = new double[,] { { 0, 10, 20 }, { 1, 1, 2 }, { 2, 3, 4 } };
            // At column 15, the x = 1 row gives 1.5 and the x = 2 row gives 3.5; halfway between
            // them is 2.5.
            Assert.Equal(2.5, MathEx.InterpolateInAMatrix(table, 1.5, 15), 12);
            // Keys outside the table are clamped to its edges.
            Assert.Equal(1, MathEx.InterpolateInAMatrix(table, 0, 5));
            Assert.Equal(4, MathEx.InterpolateInAMatrix(table, 5, 25));
            Assert.Equal(3, MathEx.InterpolateInAMatrix(table, 2, 10));
        }

        [Fact]
        public void LeastCommonMultipleAndRotation()
        {
            Assert.Equal(60, MathEx.LeastCommonMultiple(new[] { 4, 6, 10 }));
            // The angle here is in radians. Rounding to 12 digits removes the residue left by
            // cos(π/2).
            MathEx.RotateCoords(1, 0, Math.PI / 2, out double x, out double y);
            Assert.Equal((0.0, 1.0), (Math.Round(x, 12), Math.Round(y, 12)));
        }
    }
}
