/*
 * Converts amounts between units of one physical kind by mapping each unit to its size in a single
 * SI base unit and dividing the two sizes. Every public overload therefore does two switch
 * lookups. An enum value with no case makes Size throw ArgumentException instead of returning a
 * factor.
 */
using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Conversion factors between the UnitsApi1 units of one kind. A value in <c>from</c> times
    /// ConversionFactor(from, to) is the same amount in <c>to</c>: ConversionFactor(Meter, Millimeter) is 1000.
    /// Force units of mass names (Kilogram, Ton, Tonne) are their weights at standard gravity.
    /// </summary>
    public static class UnitConverter
    {
        /// <summary>
        /// Standard gravity in m/s²: Kilogram force is exactly this many newtons, and Tonne force
        /// is 1000 times it.
        /// </summary>
        private const double Gravity = 9.80665;
        /// <summary>
        /// The avoirdupois pound in kilograms; Pound, Kip and Ton in both the force and mass tables
        /// are built from it.
        /// </summary>
        private const double PoundMass = 0.45359237;

        public static double ConversionFactor(AngleUnit from, AngleUnit to)
        {
            // For example, Degree to Radian is (π/180)/1 ≈ 0.017453, and Radian to Degree is 180/π
            // ≈ 57.2958.
            return Size(from) / Size(to);
        }

        public static double ConversionFactor(ForceUnit from, ForceUnit to)
        {
            // Kip to KiloNewton: 1000 × 0.45359237 × 9.80665 ≈ 4448.22 N, and dividing by 1000 N
            // gives about 4.448.
            return Size(from) / Size(to);
        }

        public static double ConversionFactor(LengthUnit from, LengthUnit to)
        {
            return Size(from) / Size(to);
        }

        public static double ConversionFactor(MassUnit from, MassUnit to)
        {
            return Size(from) / Size(to);
        }

        public static double ConversionFactor(TemperatureChangeUnit from, TemperatureChangeUnit to)
        {
            // Only intervals are converted. Celsius to Fahrenheit is 1/(5/9) = 1.8 with no
            // 32-degree offset, so this factor must not be applied to absolute readings.
            return Size(from) / Size(to);
        }

        public static double ConversionFactor(TimeUnit from, TimeUnit to)
        {
            return Size(from) / Size(to);
        }

        // Sizes in radians, newtons, meters, kilograms, kelvins and seconds.
        private static double Size(AngleUnit unit)
        {
            switch (unit)
            {
                case AngleUnit.Degree: return Math.PI / 180.0;
                case AngleUnit.Radian: return 1.0;
                // An integer cast to the enum with no matching member reaches this default, and
                // the message then shows the raw number.
                default: throw new ArgumentException(string.Format("'{0}' is an unknown angle unit", unit));
            }
        }

        private static double Size(ForceUnit unit)
        {
            switch (unit)
            {
                case ForceUnit.Newton: return 1.0;
                case ForceUnit.KiloNewton: return 1000.0;
                case ForceUnit.Pound: return PoundMass * Gravity;
                case ForceUnit.Kip: return 1000.0 * PoundMass * Gravity;
                case ForceUnit.Kilogram: return Gravity;
                // Ton is 2000 pounds and Tonne is 1000 kilograms, so a Ton weighs about 2000 ×
                // 4.448 ≈ 8896.4 N against 9806.65 N for a Tonne.
                case ForceUnit.Ton: return 2000.0 * PoundMass * Gravity;
                case ForceUnit.Tonne: return 1000.0 * Gravity;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown force unit", unit));
            }
        }

        private static double Size(LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Millimeter: return 0.001;
                case LengthUnit.Centimeter: return 0.01;
                case LengthUnit.Meter: return 1.0;
                case LengthUnit.Inch: return 0.0254;
                case LengthUnit.Foot: return 0.3048;
                case LengthUnit.Yard: return 0.9144;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown length unit", unit));
            }
        }

        private static double Size(MassUnit unit)
        {
            switch (unit)
            {
                case MassUnit.Kilogram: return 1.0;
                case MassUnit.Pound: return PoundMass;
                case MassUnit.Ton: return 2000.0 * PoundMass;
                case MassUnit.Tonne: return 1000.0;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown mass unit", unit));
            }
        }

        private static double Size(TemperatureChangeUnit unit)
        {
            switch (unit)
            {
                case TemperatureChangeUnit.Celsius:
                case TemperatureChangeUnit.Kelvin: return 1.0;
                case TemperatureChangeUnit.Fahrenheit:
                case TemperatureChangeUnit.Rankine: return 5.0 / 9.0;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown temperature change unit", unit));
            }
        }

        private static double Size(TimeUnit unit)
        {
            switch (unit)
            {
                case TimeUnit.Second: return 1.0;
                case TimeUnit.Minute: return 60.0;
                case TimeUnit.Hour: return 3600.0;
                case TimeUnit.Day: return 86400.0;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown time unit", unit));
            }
        }
    }
}
