namespace MathExtensions
{
    /// <summary>
    /// MathEx's comparisons and angles as extension methods on double: x.IsZero(), a.IsEqual(b),
    /// angle.CosDeg(). They stand apart from MathEx so that "using static MathExtensions.MathEx"
    /// still sees MathEx.IsZero(x) as a plain method.
    /// </summary>
    public static class DoubleExtensions
    {
        public static bool IsZero(this double Value) => MathEx.IsZero(Value);
        public static bool IsEqual(this double Value1, double Value2) => MathEx.IsEqual(Value1, Value2);
        public static bool IsEqual(this double Value1, double Value2, double Tolerance) => MathEx.IsEqual(Value1, Value2, Tolerance);
        public static bool IsLessThan(this double Value1, double Value2) => MathEx.IsLessThan(Value1, Value2);
        public static bool IsGreaterThan(this double Value1, double Value2) => MathEx.IsGreaterThan(Value1, Value2);
        public static bool IsGreaterOrEqualThan(this double Value1, double Value2) => MathEx.IsGreaterOrEqualThan(Value1, Value2);
        public static bool IsLessOrEqualThan(this double Value1, double Value2) => MathEx.IsLessOrEqualThan(Value1, Value2);
        public static bool IsApproximatelyEqual(this double Value1, double Value2) => MathEx.IsApproximatelyEqual(Value1, Value2);
        public static double DegToRad(this double Angle) => MathEx.DegToRad(Angle);
        public static double CosDeg(this double Angle) => MathEx.CosDeg(Angle);
        public static double SinDeg(this double Angle) => MathEx.SinDeg(Angle);
        public static double TanDeg(this double Angle) => MathEx.TanDeg(Angle);
    }
}
