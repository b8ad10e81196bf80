/*
 * Models a physical dimension as seven exponents and builds one from text such as "F_L2_PER_T2".
 * FromDimensionString splits the text once at "_PER_" and hands each side to
 * AnalyzeNumeratorOrDemoninatorString, which sums the exponent of each letter. It rejects any
 * quantity that appears on both sides, then subtracts the denominator from the numerator. The +
 * and - operators combine exponents and snap tiny floating residues to zero, because ==, Equals
 * and GetHashCode all compare the seven fields exactly; * scales every exponent without that
 * snapping.
 */
using System;

namespace Bentley.Structural.Units
{
    public struct UnitExponents
    {
        public double Angle { get; set; }
        public double Force { get; set; }
        public double Length { get; set; }
        public double Mass { get; set; }
        public double TemperatureAbsolute { get; set; }
        public double TemperatureChange { get; set; }
        public double Time { get; set; }

        public static UnitExponents FromDimensionString(string dimension)
        {
            // Text with two or more "_PER_" markers splits into three or more parts and is
            // rejected below.
            string[] dividedString = dimension.Split(new string[] { "_PER_" }, StringSplitOptions.None);

            // A leading "_PER_" would leave an empty numerator, so it is refused explicitly; a
            // trailing one leaves an empty denominator that parses as all zeros.
            if (dividedString.Length < 1 || dividedString.Length > 2 || dimension.StartsWith("_PER_"))
            {
                throw new InvalidOperationException("Bad dimension format \"" + dimension + "\"");
            }

            double angleExponent, temperatureChangeExponent, forceExponent, temperatureAbsoluteExponent, lengthExponent, massExponent, timeExponent;
            // The letters map onto the out parameters in order A, C, F, K, L, M, T, so the
            // variable order here must match that signature.
            AnalyzeNumeratorOrDemoninatorString(dividedString[0], out angleExponent, out temperatureChangeExponent, out forceExponent, out temperatureAbsoluteExponent, out lengthExponent, out massExponent, out timeExponent);

            // The denominator exponents stay zero when there is no "_PER_", so the subtraction
            // below returns the numerator unchanged.
            double angleExponentDenominator = 0.0;
            double temperatureChangeExponentDenominator = 0.0;
            double forceExponentDenominator = 0.0;
            double temperatureAbsoluteExponentDenominator = 0.0;
            double lengthExponentDenominator = 0.0;
            double massExponentDenominator = 0.0;
            double timeExponentDenominator = 0.0;

            if (dividedString.Length > 1)
            {
                AnalyzeNumeratorOrDemoninatorString(dividedString[1], out angleExponentDenominator, out temperatureChangeExponentDenominator, out forceExponentDenominator,
                out temperatureAbsoluteExponentDenominator, out lengthExponentDenominator, out massExponentDenominator, out timeExponentDenominator);
            }
            // A product is nonzero only when a quantity has exponents on both sides, so "L2_PER_L"
            // throws rather than reducing to L1.
            if ((temperatureAbsoluteExponent * temperatureAbsoluteExponentDenominator != 0) || (temperatureChangeExponent * temperatureChangeExponentDenominator != 0.0)
                || (forceExponent * forceExponentDenominator != 0.0) || (lengthExponent * lengthExponentDenominator != 0.0) || (massExponent * massExponentDenominator != 0.0)
                || (angleExponent * angleExponentDenominator != 0.0) || (timeExponent * timeExponentDenominator != 0.0))
            {
                throw new InvalidOperationException("Bad dimension format \"" + dimension + "\"");
            }

            // For example, "F_L2_PER_T2" gives Force 1, Length 2, Time -2 and leaves every other
            // field at 0.
            return new UnitExponents()
            {
                Angle = angleExponent - angleExponentDenominator,
                Force = forceExponent - forceExponentDenominator,
                Length = lengthExponent - lengthExponentDenominator,
                Mass = massExponent - massExponentDenominator,
                TemperatureAbsolute = temperatureAbsoluteExponent - temperatureAbsoluteExponentDenominator,
                TemperatureChange = temperatureChangeExponent - temperatureChangeExponentDenominator,
                Time = timeExponent - timeExponentDenominator
            };
        }

        /// <summary>
        /// The comparison is exact on doubles, with no tolerance, which is why + and - clear
        /// near-zero values first.
        /// </summary>
        public static bool operator ==(UnitExponents left, UnitExponents right)
        {
            return left.Angle == right.Angle && left.Force == right.Force && left.Length == right.Length && left.Mass == right.Mass && left.TemperatureAbsolute == right.TemperatureAbsolute
                && left.TemperatureChange == right.TemperatureChange && left.Time == right.Time;
        }

        public static bool operator !=(UnitExponents left, UnitExponents right)
        {
            return !(left == right);
        }

        public static UnitExponents operator +(UnitExponents left, UnitExponents right)
        {
            UnitExponents total = new UnitExponents();
            total.Angle = left.Angle + right.Angle;
            total.Force = left.Force + right.Force;
            total.Length = left.Length + right.Length;
            total.Mass = left.Mass + right.Mass;
            total.TemperatureAbsolute = left.TemperatureAbsolute + right.TemperatureAbsolute;
            total.TemperatureChange = left.TemperatureChange + right.TemperatureChange;
            total.Time = left.Time + right.Time;
            // Clearing keeps results such as L1 + L-1 comparable with ==, even when rounding
            // leaves a residue.
            total.ClearNearZeroExponents();
            return total;
        }

        public static UnitExponents operator -(UnitExponents left, UnitExponents right)
        {
            UnitExponents total = new UnitExponents();
            total.Angle = left.Angle - right.Angle;
            total.Force = left.Force - right.Force;
            total.Length = left.Length - right.Length;
            total.Mass = left.Mass - right.Mass;
            total.TemperatureAbsolute = left.TemperatureAbsolute - right.TemperatureAbsolute;
            total.TemperatureChange = left.TemperatureChange - right.TemperatureChange;
            total.Time = left.Time - right.Time;
            // For example, (0.1 + 0.2) - 0.3 leaves about 5.6E-17, which this call sets to 0.
            total.ClearNearZeroExponents();
            return total;
        }

        /// <summary>
        /// This scales every exponent, so a factor of 0.5 turns Length 2 into Length 1; unlike +
        /// and -, it clears no near-zero values.
        /// </summary>
        public static UnitExponents operator *(UnitExponents left, double right)
        {
            return new UnitExponents()
            {
                Angle = left.Angle * right,
                Force = left.Force * right,
                Length = left.Length * right,
                Mass = left.Mass * right,
                TemperatureAbsolute = left.TemperatureAbsolute * right,
                TemperatureChange = left.TemperatureChange * right,
                Time = left.Time * right
            };
        }

        /// <summary>
        /// The threshold is an absolute 1.0E-14 per field. The method changes the struct in place,
        /// so callers run it on their local result before returning it.
        /// </summary>
        private void ClearNearZeroExponents()
        {
            if (Math.Abs(Angle) < 1.0E-14)
            {
                Angle = 0.0;
            }

            if (Math.Abs(Force) < 1.0E-14)
            {
                Force = 0.0;
            }

            if (Math.Abs(Length) < 1.0E-14)
            {
                Length = 0.0;
            }

            if (Math.Abs(Mass) < 1.0E-14)
            {
                Mass = 0.0;
            }

            if (Math.Abs(Time) < 1.0E-14)
            {
                Time = 0.0;
            }

            if (Math.Abs(TemperatureAbsolute) < 1.0E-14)
            {
                TemperatureAbsolute = 0.0;
            }

            if (Math.Abs(TemperatureChange) < 1.0E-14)
            {
                TemperatureChange = 0.0;
            }
        }

        /// <summary>
        /// The hash uses the same seven fields as ==, so values that == treats as equal feed the
        /// same field values into the hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 11;

            hash = (hash * 17) + Angle.GetHashCode();
            hash = (hash * 17) + Force.GetHashCode();
            hash = (hash * 17) + Length.GetHashCode();
            hash = (hash * 17) + Mass.GetHashCode();
            hash = (hash * 17) + TemperatureAbsolute.GetHashCode();
            hash = (hash * 17) + TemperatureChange.GetHashCode();
            hash = (hash * 17) + Time.GetHashCode();

            return hash;
        }

        public override bool Equals(object obj)
        {
            // Null or any other type gives false; a boxed UnitExponents is unboxed and then
            // compared with ==.
            if (!(obj is UnitExponents))
            {
                return false;
            }

            UnitExponents val = (UnitExponents)obj;
            return (val == this);
        }

        /// <summary>
        /// The same method parses both the numerator and the denominator. Tokens are separated by
        /// '_', and each one is a letter followed by an optional numeric exponent.
        /// </summary>
        private static void AnalyzeNumeratorOrDemoninatorString(string numerator, out double A, out double C, out double F, out double K, out double L, out double M, out double T)
        {
            // Leading or trailing underscores are refused. An empty token between two underscores,
            // as in "L__T", is skipped below.
            if (numerator.Contains("_PER_") || numerator.StartsWith("_") || numerator.EndsWith("_"))
            {
                throw new InvalidOperationException("Bad numerator format \"" + numerator + "\"");
            }

            string[] fundamentalUnits = numerator.Split(new char[] { '_' });
            A = 0.0;
            C = 0.0;
            F = 0.0;
            K = 0.0;
            L = 0.0;
            M = 0.0;
            T = 0.0;
            foreach (string fundamentalUnitAndExponent in fundamentalUnits)
            {
                // "ONE" contributes nothing, so "ONE_PER_T" describes a dimension with only Time
                // -1.
                if (fundamentalUnitAndExponent.Equals("") || fundamentalUnitAndExponent.Equals("ONE"))
                {
                    continue;
                }

                // The exponent starts at the first digit, so "L2.5" splits into "L" and 2.5, and
                // "L" alone gets exponent 1. "L-2" and "L.5" leave "L-" or "L." as the unit name,
                // which the switch rejects.
                int numberIndex = fundamentalUnitAndExponent.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
                string fundamentalUnit;
                double exponent;
                if (numberIndex == -1)
                {
                    fundamentalUnit = fundamentalUnitAndExponent;
                    exponent = 1.0;
                }
                else
                {
                    fundamentalUnit = fundamentalUnitAndExponent.Substring(0, numberIndex);
                    // Parsing with the invariant culture keeps '.' as the decimal separator in
                    // every locale. A token such as "L2x" makes double.Parse throw its own
                    // exception instead of InvalidOperationException.
                    exponent = double.Parse(fundamentalUnitAndExponent.Substring(numberIndex), System.Globalization.CultureInfo.InvariantCulture);
                }
                // Repeated letters add up, so "L_L2" yields L = 3. The match is case-sensitive, so
                // lowercase letters fall to the default case and throw.
                switch (fundamentalUnit)
                {
                    case "A":
                        A += exponent;
                        break;
                    case "C":
                        C += exponent;
                        break;
                    case "F":
                        F += exponent;
                        break;
                    case "K":
                        K += exponent;
                        break;
                    case "L":
                        L += exponent;
                        break;
                    case "M":
                        M += exponent;
                        break;
                    case "T":
                        T += exponent;
                        break;
                    default:
                        throw new InvalidOperationException("Bad unit string format \"" + fundamentalUnitAndExponent + "\".");
                }
            }
        }
    }
}
