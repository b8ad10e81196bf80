using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// The program's unit system: Set makes a spec the global unit system (GlobalUnitSystem) and
    /// records its family; SetDataType then chooses the units and decimals in which one data type
    /// is shown. A data type without its own choice is shown in the global units (the large
    /// lengths in feet for the American family, in meters for the others) with three decimals,
    /// or four significant digits below 1.
    /// </summary>
    public static class BaseUnitSystem
    {
        private class Display
        {
            public Quantity Sample;
            public int Decimals;
            public bool FixedDecimals;
        }

        private static UnitSystems? s_family;
        private static readonly Dictionary<DataType, Display> s_displays = new Dictionary<DataType, Display>();

        /// <summary>Sets the global unit system; the name is mandatory. The data type choices of
        /// the previous unit system are dropped.</summary>
        public static void Set(string name, UnitSystems family, UnitSystemSpec spec)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("A unit system needs a name", "name");
            }
            GlobalUnitSystem.Set(spec);
            s_family = family;
            s_displays.Clear();
        }

        /// <summary>Shows values of type in the units of sample, with decimals digits after the
        /// point: always that many when fixedDecimals, else at most that many.</summary>
        public static void SetDataType(DataType type, Quantity sample, int decimals, bool fixedDecimals)
        {
            s_displays[type] = new Display { Sample = sample, Decimals = decimals, FixedDecimals = fixedDecimals };
        }

        /// <summary>A quantity in the units in which type is shown; null for a plain number.</summary>
        internal static Quantity Sample(DataType type)
        {
            Display display;
            if (s_displays.TryGetValue(type, out display))
            {
                return display.Sample;
            }
            ForceUnit force = GlobalUnitSystem.Force.Unit;
            LengthUnit small = GlobalUnitSystem.Length.Unit;
            LengthUnit large = s_family == null ? small : s_family == UnitSystems.AMERICAN ? LengthUnit.Foot : LengthUnit.Meter;
            switch (type)
            {
                case DataType.None:
                    return null;
                case DataType.Length:
                case DataType.Deflection:
                    return Quantity.FromL(1, small);
                case DataType.LargeLength:
                    return Quantity.FromL(1, large);
                case DataType.Area:
                    return Quantity.FromL2(1, small);
                case DataType.LargeLength2:
                    return Quantity.FromL2(1, large);
                case DataType.SectionModulus:
                    return Quantity.FromL3(1, small);
                case DataType.LargeLength3:
                    return Quantity.FromL3(1, large);
                case DataType.MomentOfInertia:
                    return Quantity.FromL4(1, small);
                case DataType.SmallLength6:
                    return Quantity.FromL3(1, small) * Quantity.FromL3(1, small);
                case DataType.Force:
                    return Quantity.FromF(1, force);
                case DataType.Moment:
                    return Quantity.FromF_L(1, force, small);
                case DataType.Moment_LargeLength:
                    return Quantity.FromF_L(1, force, large);
                case DataType.Stress:
                case DataType.MaterialStrength:
                    return Quantity.FromF_PER_L2(1, force, small);
                case DataType.DistributedLoad:
                case DataType.TraslationStiffener:
                    return Quantity.FromF_PER_L(1, force, small);
                case DataType.UnitaryWeigth:
                    return Quantity.FromF(1, force) / Quantity.FromL3(1, small);
                case DataType.RotationStiffener:
                    return Quantity.FromF_L(1, force, small) / Sample(DataType.Angle);
                case DataType.Angle:
                    return Quantity.Parse("1 rad").ToUnitSystem();
                case DataType.Time:
                    return Quantity.Parse("1 s").ToUnitSystem();
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown data type", type), "type");
            }
        }

        /// <summary>The number as type is shown: with its decimals, or rounded as
        /// Quantity.ToSmartString rounds.</summary>
        internal static string FormatNumber(double value, DataType? type, IFormatProvider provider)
        {
            Display display;
            if (type != null && s_displays.TryGetValue(type.Value, out display))
            {
                return value.ToString(display.FixedDecimals ? "F" + display.Decimals : Pattern(display.Decimals), provider);
            }
            int decimals = value == 0 || Math.Abs(value) >= 1 ? 3 : Math.Min(15, 3 - (int)Math.Floor(Math.Log10(Math.Abs(value))));
            return value.ToString(Pattern(decimals), provider);
        }

        private static string Pattern(int decimals)
        {
            return decimals <= 0 ? "0" : "0." + new string('#', decimals);
        }
    }
}
