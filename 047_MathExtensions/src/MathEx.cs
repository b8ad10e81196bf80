using System;


namespace MathExtensions
{
    /// <summary>
    /// Various mathematics methods
    /// </summary>
    public static class MathEx
    {
        /// <summary>
        /// This absolute tolerance is shared by every comparison in the library, so changing it
        /// shifts all geometry and solver decisions.
        /// </summary>
        public static readonly double ZERO = 1.0E-08;
        public static readonly double INFINITE = 1.0E30;
        public static readonly double DEGTORAD = Math.PI / 180.0;

        /// <summary>
        /// Determine if the value is zero within the tolerance of the program.
        /// </summary>
        /// <param name="Value">The value</param>
        /// <returns>True if the value is close to zero</returns>
        public static Boolean IsZero(double Value)
        {
            // The boundary is inclusive: exactly ZERO counts as zero, while IsEqual below uses a
            // strict comparison.
            return Math.Abs(Value)<=ZERO ? true : false;
        }

        /// <summary>
        /// Determine if the values are equal within the tolerance of the program
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <returns>True if the values are equal</returns>
        public static Boolean IsEqual(double Value1,double Value2)
        {
            return IsEqual(Value1,Value2,ZERO);
        }

        /// <summary>
        /// Detemine is the values are equal within a tolerance
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <param name="Tolerance">The tolerance</param>
        /// <returns>True if the values are equal</returns>
        public static Boolean IsEqual(double Value1, double Value2, double Tolerance)
        {
            return Math.Abs(Value1-Value2)<Tolerance ? true : false;

        }

        /// <summary>
        /// Detemine if the first value is lower than the second one.
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <returns>True if the first value is lower</returns>
        public static Boolean IsLessThan(Double Value1,Double Value2)
        {
            // Strictly less by more than ZERO, so values within tolerance are not considered
            // lower.
            return Value1<Value2-ZERO ? true : false;
        }

        /// <summary>
        /// Determine if the first value is greater than the second one.
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <returns>True if the first value is greater</returns>
        public static Boolean IsGreaterThan(Double Value1,Double Value2)
        {
            return Value1> Value2+ ZERO ? true : false;
        }

        /// <summary>
        /// Determine if the first value is greater or equal than the second one.
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <returns>True if the first value is greater or equal</returns>
        public static Boolean IsGreaterOrEqualThan(Double Value1, Double Value2)
        {
            // Values within ZERO below Value2 still count as greater-or-equal.
            return Value1 >= Value2 - ZERO ? true : false;
        }

        /// <summary>
        /// Determine if the first value is lower or equals than the second one.
        /// </summary>
        /// <param name="Value1">The value 1</param>
        /// <param name="Value2">The value 2</param>
        /// <returns>True if the first value is lower or equal</returns>
        public static Boolean IsLessOrEqualThan(Double Value1, Double Value2)
        {
            return Value1 <= Value2 + ZERO ? true : false;
        }

        /// <summary>
        /// Determine if two values are similar within a tolerance. If one of the values equal to zero,
        /// IsZero function with an EPSILON is applied.
        /// </summary>
        /// <param name="Value1">Value 1</param>
        /// <param name="Value2">Value 2</param>
        /// <param name="tolerance">Tolerance</param>
        /// <returns>True if values are closer than the tolerance</returns>
        public static Boolean IsApproximatelyEqual(Double Value1, Double Value2,double tolerance)
        {
            // The test is relative to Value2. For example, 100.4 against 100 gives 0.004, which is
            // within 0.5%. The check is not symmetric: swapping the arguments changes the
            // denominator.
            if (Math.Abs(Value1) > ZERO && Math.Abs(Value2) > ZERO)
            {
                return Math.Abs((Value1 - Value2) / Value2)<tolerance;
            }
            else return (Math.Abs(Value1 - Value2)<=ZERO);
        }

        /// <summary>
        /// Determine if two values are similar within a tolerance. If one of the values equal to zero,
        /// IsZero function with an EPSILON is applied. 0.5% is the default tolerance.
        /// </summary>
        /// <param name="Value1">Value 1</param>
        /// <param name="Value2">Value 2</param>
        /// <returns>True if values are closer than the tolerance</returns>
        public static Boolean IsApproximatelyEqual(Double Value1, Double Value2)
        {
            return MathEx.IsApproximatelyEqual(Value1, Value2, 0.005);
        }
    
        /// <summary>
        /// Interpolate a value in a linear range.
        /// </summary>
        /// <param name="X">X value for returning Y</param>
        /// <param name="Xleft">X left</param>
        /// <param name="Xright">X right</param>
        /// <param name="Yleft">Y left</param>
        /// <param name="Yright">Y right</param>
        /// <returns>Interpolated value</returns>
        public static double Interpolate(double X, double Xleft, double Xright, 
            double Yleft, double Yright)
        {
            double ret;
		    // The endpoints are returned exactly before dividing.
		    if (Math.Abs(X-Xleft)<ZERO) ret=Yleft;
		    else
		    if (Math.Abs(X-Xright)<ZERO) ret=Yright;
		    else
		    if (Math.Abs(Xright-Xleft)<ZERO) ret=(Yleft+Yright)/2.0;
		    else ret=Yleft+(Yright-Yleft)*(X-Xleft)/(Xright-Xleft);

            return ret;
        }

        /// <summary>
        /// Interpolate a Y value with a X value using a Lagrangian interpolation.
        /// </summary>
        /// <param name="X">Value to interpolate in</param>
        /// <param name="XArray">Array of X values</param>
        /// <param name="FunctionX">Array of Y values</param>
        /// <returns>Interpolated value</returns>
        public static double InterpolationLagrange(double X,double[] XArray, double[] FunctionX)
        {
            double suma = 0.0;
            double producto;
            for (int j = 0; j < XArray.Length; j++) //A cada elemento de la solución
            {
                producto = FunctionX[j];
                for (int i = 0; i < XArray.Length; i++)//En cada tabla de Lagrange
                {
                    // Duplicate X values divide by zero and give infinity or NaN.
                    if (i != j) producto = producto * (X - XArray[i]) / (XArray[j] - XArray[i]);
                }
                suma += producto;
            }
            return suma;
        }

        /// <summary>
        /// Interpolate a Y value with a X value using a multiple lines interpolation.
        /// Extrapolation is based on the nearest line.
        /// </summary>
        /// <param name="X">X value to evaluate</param>
        /// <param name="XArray">Array of X values</param>
        /// <param name="FunctionX">Array of Y values</param>
        /// <returns>Interpolated value</returns>
        public static double InterpolationMultipleLine(double X, double[] XArray, double[] FunctionX)
        {
            // XArray must be ascending. Below the first X the first Y is returned. Despite the
            // summary, this is a constant value, not extrapolation.
            double ret = FunctionX[0];
            for (int i = 0; i < XArray.Length-1; i++)
            {
                // Segments overlap by ZERO at their ends, so a point on a shared node uses the
                // earlier segment.
                if (X > XArray[i]-ZERO && X < XArray[i + 1]+ZERO)
                    return Interpolate(X, XArray[i], XArray[i + 1], FunctionX[i], FunctionX[i + 1]);
            }
            // Above the last X the last Y is returned.
            if (X > XArray[XArray.Length - 1]) ret=FunctionX[XArray.Length - 1];

            return ret;
        }

        /// <summary>
        /// Interpolate a value in a matrix. First column and first row values are used to evaluate
        /// the interpolation.
        /// </summary>
        /// <param name="Matrix">Matrix of values</param>
        /// <param name="RowValue">Row value to interpolate</param>
        /// <param name="ColumnValue">Column value to interpolate</param>
        /// <returns>Interpolated value</returns>
        public static double InterpolateInAMatrix(double[,] Matrix, double RowValue, double ColumnValue)
        {
            CInterpolateValuesInAMatrix table = new CInterpolateValuesInAMatrix(Matrix);
            return table.InterpolateFromATable(RowValue, ColumnValue);
        }

        /// <summary>
        /// Calculate the least common multiple of a set of numbers
        /// </summary>
        /// <param name="Numbers">Array of numbers</param>
        /// <returns>LCM</returns>
        public static Int32 LeastCommonMultiple(Int32[] Numbers)
        {
            int i, j, M1, M2, k, contbuc;
            int n = Numbers.Length;

            M1 = Numbers[0];
            // M1 is the largest number. Candidates are its multiples, tested up to the product of
            // all the numbers, which is always a common multiple.
            for (i = 0; i < n; i++) if (Numbers[i] >= M1) M1 = Numbers[i];

            M2 = Numbers[0];
            // M2 is computed but not used below.
            for (i = 0; i < n; i++) if (Numbers[i] < M2) M2 = Numbers[i];

            j = 0;
            k = 1;
            // The product can overflow Int32 for large inputs. Zero or negative entries stop the
            // loop from finding a value, and it returns 0.
            for (i = 0; i < n; i++) k = k * Numbers[i];

            for (i = M1; i <= k; i = i + M1)
            {
                contbuc = 0;
                for (j = 0; j < n; j++)
                {
                    if (i % Numbers[j] == 0) contbuc = contbuc + 1;
                }

                if (contbuc == n) return i;
            }

            return 0;
        }

        /// <summary>
        /// Faster square function
        /// </summary>
        /// <param name="Value">Square value</param>
        /// <returns>Squared value</returns>
        public static Double Sqr(Double Value)
        {
            return Value*Value;
        }

        /// <summary>
        /// Rotate 2d coordinates
        /// </summary>
        /// <param name="X">X coordinate</param>
        /// <param name="Y">Y coordinate</param>
        /// <param name="Angle">Angle to rotate</param>
        /// <param name="XRotated">X rotated</param>
        /// <param name="YRotated">Y rotated</param>
        public static void RotateCoords(double X,double Y,double Angle,out double XRotated,out double YRotated)
        {
            double c=Math.Cos(Angle);
            double s=Math.Sin(Angle);
 
   // Counter-clockwise rotation by Angle in radians: (1,0) rotated by pi/2 gives (0,1).
   XRotated=X*c+Y*-s;
   YRotated=X*s+Y*c;
        }

        /// <summary>
        /// Array max
        /// </summary>
        /// <param name="Array"></param>
        /// <returns></returns>
        public static Double Max(params Double[] Array)
        {
 // An empty array gives 0 rather than an exception.
 if (Array.Length==0) return 0.0;
 double ret=Array[0];
 for (int i=1;i<Array.Length;i++)
  ret=Math.Max(ret,Array[i]);
 
 return ret;
        }

        /// <summary>
        /// Smallest element. An empty array returns 0.
        /// </summary>
        public static Double Min(params Double[] Array)
        {
 if (Array.Length==0) return 0.0;
 double ret=Array[0];
 for (int i=1;i<Array.Length;i++)
  ret=Math.Min(ret,Array[i]);
 
 return ret;
        }

            public static double DegToRad(double Angle) => Angle * DEGTORAD;
        public static double RadToDeg(double Angle) => Angle / DEGTORAD;
        public static double CosDeg(double Angle) => Math.Cos(DegToRad(Angle));
        public static double SinDeg(double Angle) => Math.Sin(DegToRad(Angle));
        public static double TanDeg(double Angle) => Math.Tan(DegToRad(Angle));

        /// <summary>
        /// Integer part, toward zero.
        /// </summary>
        public static int Trunc(double Value) => (int)Math.Truncate(Value);

        /// <summary>
        /// Smallest integer not below the value.
        /// </summary>
        public static int Ceil(double Value) => (int)Math.Ceiling(Value);

        /// <summary>
        /// The value of larger magnitude, with its sign: MaxAbs(2, -3) is -3.
        /// </summary>
        public static double MaxAbs(double Value1, double Value2) => Math.Abs(Value1) >= Math.Abs(Value2) ? Value1 : Value2;

        /// <summary>
        /// The value of smaller magnitude, with its sign: MinAbs(2, -3) is 2.
        /// </summary>
        public static double MinAbs(double Value1, double Value2) => Math.Abs(Value1) <= Math.Abs(Value2) ? Value1 : Value2;

        /// <summary>
        /// Round a value to a multiple of Step, the way RoundingType says. Quotients within ZERO of
        /// a whole number count as whole, so 0.1875 / 0.0625 stays 3 under every type.
        /// </summary>
        /// <param name="RoundingType">The rounding rule</param>
        /// <param name="Value">The value</param>
        /// <param name="Step">The multiple, e.g. 0.0625 for 1/16</param>
        /// <returns>The rounded value</returns>
        public static double Round(ERoundingType RoundingType, double Value, double Step)
        {
            double q = Value / Step;
            if (IsEqual(q, Math.Round(q))) return Math.Round(q) * Step;
            switch (RoundingType)
            {
                case ERoundingType.Unbiased: return Math.Round(q, MidpointRounding.ToEven) * Step;
                case ERoundingType.MathematicalRounding: return Math.Round(q, MidpointRounding.AwayFromZero) * Step;
                case ERoundingType.RoundUp: return Math.Sign(q) * Math.Ceiling(Math.Abs(q)) * Step;
                case ERoundingType.Ceiling: return Math.Ceiling(q) * Step;
                default: return Math.Truncate(q) * Step;
            }
        }

}
}
