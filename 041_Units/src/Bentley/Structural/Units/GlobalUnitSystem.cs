using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// The unit system in which the program computes: every plain double of a quantity is in these
    /// units, and Quantity.ToDouble returns values in them. Until Set is called every kind is Unset,
    /// and reading a factor throws. Length.In is one inch in the current length unit, so
    /// <c>2 * GlobalUnitSystem.Length.In</c> is two inches whatever that unit is.
    /// </summary>
    public static class GlobalUnitSystem
    {
        private static UnitSystemSpec s_spec;

        /// <summary>Makes spec the global unit system.</summary>
        public static void Set(UnitSystemSpec spec)
        {
            s_spec = spec;
        }

        public static class Angle
        {
            public static AngleUnit Unit { get { return s_spec.Angle; } }
        }

        public static class Force
        {
            public static ForceUnit Unit { get { return s_spec.Force; } }

            public static double lb { get { return UnitConverter.ConversionFactor(ForceUnit.Pound, Unit); } }
        }

        public static class Length
        {
            public static LengthUnit Unit { get { return s_spec.Length; } }

            public static double In { get { return UnitConverter.ConversionFactor(LengthUnit.Inch, Unit); } }

            public static double Inch { get { return In; } }

            public static double mm { get { return UnitConverter.ConversionFactor(LengthUnit.Millimeter, Unit); } }

            public static double Millimeter { get { return mm; } }

            public static double cm { get { return UnitConverter.ConversionFactor(LengthUnit.Centimeter, Unit); } }

            public static double m { get { return UnitConverter.ConversionFactor(LengthUnit.Meter, Unit); } }
        }

        public static class Mass
        {
            public static MassUnit Unit { get { return s_spec.Mass; } }
        }

        public static class TemperatureAbsolute
        {
            public static TemperatureAbsoluteUnit Unit { get { return s_spec.TemperatureAbsolute; } }
        }

        public static class TemperatureChange
        {
            public static TemperatureChangeUnit Unit { get { return s_spec.TemperatureChange; } }
        }

        public static class Time
        {
            public static TimeUnit Unit { get { return s_spec.Time; } }
        }

        /// <summary>The global unit system as a whole.</summary>
        public static class UnitSystem
        {
            public static class Length
            {
                public static LengthUnit Unit { get { return s_spec.Length; } }
            }
        }
    }
}
