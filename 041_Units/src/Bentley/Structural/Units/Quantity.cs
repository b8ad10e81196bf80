using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// A value with its units, e.g. 16 kip/in2. The value is kept in the units it was given in;
    /// ToDouble reads it in the global unit system (GlobalUnitSystem), which is how the program
    /// computes. A quantity without units is a plain number.
    /// </summary>
    public class Quantity
    {
        /// <summary>How ambiguous unit texts are read: kg, lb, Ton and T as masses instead of forces,
        /// °C, °F, K and °R as absolute temperatures instead of changes.</summary>
        [Flags]
        public enum ParseOptions
        {
            None = 0,
            Mass = 1,
            AbsoluteTemperature = 2
        }

        private readonly double m_value;
        private readonly QuantityUnits m_units;

        internal Quantity(double value, QuantityUnits units)
        {
            m_value = value;
            m_units = units;
        }

        /// <summary>The value in the quantity's own units.</summary>
        public double Value { get { return m_value; } }

        #region Construction

        private static Quantity From(double value, params UnitExponentPair[] pairs)
        {
            return new Quantity(value, QuantityUnitsCache.Fetch(pairs));
        }

        public static Quantity FromF(double value, ForceUnit force)
        {
            return From(value, new UnitExponentPair(force.ToUniversalUnit(), 1));
        }

        public static Quantity FromL(double value, LengthUnit length)
        {
            return From(value, new UnitExponentPair(length.ToUniversalUnit(), 1));
        }

        public static Quantity FromL2(double value, LengthUnit length)
        {
            return From(value, new UnitExponentPair(length.ToUniversalUnit(), 2));
        }

        public static Quantity FromL3(double value, LengthUnit length)
        {
            return From(value, new UnitExponentPair(length.ToUniversalUnit(), 3));
        }

        public static Quantity FromL4(double value, LengthUnit length)
        {
            return From(value, new UnitExponentPair(length.ToUniversalUnit(), 4));
        }

        public static Quantity FromF_L(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, new UnitExponentPair(force.ToUniversalUnit(), 1), new UnitExponentPair(length.ToUniversalUnit(), 1));
        }

        public static Quantity FromF_PER_L(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, new UnitExponentPair(force.ToUniversalUnit(), 1), new UnitExponentPair(length.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_PER_L2(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, new UnitExponentPair(force.ToUniversalUnit(), 1), new UnitExponentPair(length.ToUniversalUnit(), -2));
        }

        /// <summary>A stress whose value is in the global force and length units.</summary>
        public static Quantity FromF_PER_L2(double value)
        {
            return FromF_PER_L2(value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        /// <summary>
        /// A quantity in the units of sample whose value in the global unit system is value, e.g. a
        /// number computed by the program, to be shown in the units the user chose.
        /// </summary>
        public static Quantity FromSample(double value, Quantity sample)
        {
            return new Quantity(value / FactorToGlobal(sample.m_units), sample.m_units);
        }

        #endregion

        #region Reading

        private static double FactorToGlobal(QuantityUnits units)
        {
            return units == null ? 1.0 : units.FactorToGlobalUnitSystem();
        }

        /// <summary>The value in the global unit system.</summary>
        public double ToDouble()
        {
            return m_value * FactorToGlobal(m_units);
        }

        /// <summary>The same quantity in the units of the global unit system.</summary>
        public Quantity ToUnitSystem()
        {
            return m_units == null ? this : new Quantity(ToDouble(), m_units.ConvertTo(UniversalUnitMethods.EquivalentGlobalUnit));
        }

        /// <summary>True when both have the same dimensions, so one converts into the other.</summary>
        public bool IsCompatible(Quantity other)
        {
            return QuantityUnits.IsCompatibleWith(m_units, other.m_units);
        }

        /// <summary>The options that read this quantity's unit text back into the same kinds.</summary>
        public ParseOptions GetParseOption()
        {
            ParseOptions options = ParseOptions.None;
            if (m_units != null)
            {
                if (m_units.UnitsTypes().Contains(UniversalUnitType.Mass))
                {
                    options |= ParseOptions.Mass;
                }
                if (m_units.UnitsTypes().Contains(UniversalUnitType.TemperatureAbsolute))
                {
                    options |= ParseOptions.AbsoluteTemperature;
                }
            }
            return options;
        }

        #endregion

        #region Operators

        /// <summary>The product, with the exponents of equal units added, e.g. in * in = in2.</summary>
        public static Quantity operator *(Quantity left, Quantity right)
        {
            return new Quantity(left.m_value * right.m_value, Multiply(left.m_units, right.m_units));
        }

        public static Quantity operator /(Quantity left, Quantity right)
        {
            return new Quantity(left.m_value / right.m_value, Multiply(left.m_units, right.m_units == null ? null : right.m_units.Pow(-1)));
        }

        /// <summary>The quantity scaled by a plain number, in its own units.</summary>
        public static Quantity operator *(Quantity left, double right)
        {
            return new Quantity(left.m_value * right, left.m_units);
        }

        public static Quantity operator /(Quantity left, double right)
        {
            return new Quantity(left.m_value / right, left.m_units);
        }

        private static QuantityUnits Multiply(QuantityUnits left, QuantityUnits right)
        {
            var pairs = new List<UnitExponentPair>();
            foreach (QuantityUnits units in new[] { left, right })
            {
                for (int i = 0; units != null && i < units.Count; i++)
                {
                    int same = pairs.FindIndex(pair => pair.Unit == units.Unit(i));
                    if (same == -1)
                    {
                        pairs.Add(units.UnitWithExponent(i));
                    }
                    else
                    {
                        pairs[same] = new UnitExponentPair(units.Unit(i), pairs[same].Exponent + units.Exponent(i));
                    }
                }
            }
            pairs.RemoveAll(pair => pair.Exponent == 0);
            return pairs.Count == 0 ? null : QuantityUnitsCache.Fetch(pairs.ToArray()).Sort();
        }

        /// <summary>Compares right, converted into the units of left, with left; throws
        /// InvalidQuantityOperationException when the units are not compatible.</summary>
        private static int Compare(Quantity left, Quantity right)
        {
            double other = right.m_value * QuantityUnits.FactorForTransformedTo(right.m_units, left.m_units);
            double difference = Math.Abs(left.m_value - other);
            if (difference <= EqualityTolerance * Math.Abs(left.m_value) && difference <= EqualityTolerance * Math.Abs(other))
            {
                return 0;
            }
            return left.m_value.CompareTo(other);
        }

        // Relative difference under which two values count as equal, so that 1 ft equals 12 in
        // although the conversion rounds.
        private const double EqualityTolerance = 1e-12;

        public static bool operator <(Quantity left, Quantity right)
        {
            return Compare(left, right) < 0;
        }

        public static bool operator >(Quantity left, Quantity right)
        {
            return Compare(left, right) > 0;
        }

        /// <summary>Equal amounts of the same dimension, in whatever units; quantities of different
        /// dimensions are not equal.</summary>
        public static bool operator ==(Quantity left, Quantity right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return ReferenceEquals(left, right);
            }
            return left.IsCompatible(right) && Compare(left, right) == 0;
        }

        public static bool operator !=(Quantity left, Quantity right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return this == obj as Quantity;
        }

        /// <summary>Hashes the kinds of units, which equal quantities share.</summary>
        public override int GetHashCode()
        {
            return m_units == null ? 0 : m_units.UnitsTypes().Aggregate(0, (hash, type) => hash | 1 << (int)type);
        }

        #endregion

        #region Text

        /// <summary>The user unit text, e.g. "kip/in2"; in brackets ("[kip/in2]") for labels. Empty
        /// without units.</summary>
        public string UserUnitString(bool brackets = false)
        {
            string units = QuantityParse.UserUnitString(m_units);
            return brackets && units.Length > 0 ? "[" + units + "]" : units;
        }

        /// <summary>The value and the user unit text, e.g. "16 kip/in2".</summary>
        public override string ToString()
        {
            return Join(m_value.ToString(CultureInfo.CurrentCulture), QuantityParse.UserUnitString(m_units));
        }

        /// <summary>The value in a numeric format (e.g. "N3"), followed by the user unit text when
        /// showUnits.</summary>
        public string ToString(string format, bool showUnits)
        {
            string value = m_value.ToString(format, CultureInfo.CurrentCulture);
            return showUnits ? Join(value, QuantityParse.UserUnitString(m_units)) : value;
        }

        /// <summary>As ToString, with the value rounded for display: three decimals, or four
        /// significant digits below 1, without trailing zeros.</summary>
        public string ToSmartString()
        {
            int decimals = m_value == 0 || Math.Abs(m_value) >= 1 ? 3 : Math.Min(15, 3 - (int)Math.Floor(Math.Log10(Math.Abs(m_value))));
            return Join(m_value.ToString("0." + new string('#', decimals), CultureInfo.CurrentCulture), QuantityParse.UserUnitString(m_units));
        }

        /// <summary>The value and the unit codes, culture independent, e.g. "16 kp in-2".</summary>
        public string ToPersistenceString()
        {
            return Join(m_value.ToString("R", CultureInfo.InvariantCulture), QuantityParse.PersistentUnitString(m_units));
        }

        private static string Join(string value, string units)
        {
            return units.Length == 0 ? value : value + " " + units;
        }

        /// <summary>Reads a ToPersistenceString text. An empty text is 0 without units.</summary>
        public static Quantity ParsePersistenceString(string text)
        {
            string[] parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return new Quantity(0, null);
            }
            double value = double.Parse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture);
            return new Quantity(value, QuantityParse.FromPersistentUnitStrings(parts.Skip(1).ToList()));
        }

        /// <summary>Reads a value followed by a user unit text, e.g. "12.0 KIP" or "3.5 kN/m2".</summary>
        public static Quantity Parse(string text)
        {
            return Parse(text, ParseOptions.None);
        }

        private static Quantity Parse(string text, ParseOptions options)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            text = text.Trim();
            double value;
            // The number is the longest leading part that reads as one in the current culture.
            for (int i = text.Length; i > 0; i--)
            {
                if (double.TryParse(text.Substring(0, i), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
                {
                    return new Quantity(value, QuantityParse.FromUserUnitString(text.Substring(i), options));
                }
            }
            throw new FormatException(string.Format("Cannot parse '{0}' to a quantity", text));
        }

        public static bool TryParse(string text, ParseOptions options, out Quantity result)
        {
            try
            {
                result = Parse(text, options);
                return true;
            }
            catch (FormatException)
            {
            }
            catch (ArgumentException)
            {
            }
            result = null;
            return false;
        }

        #endregion
    }
}
