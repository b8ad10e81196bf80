/*
 * Builds a plate label of the form "PL thickness x width x length" for the current global length
 * unit. BuildPlateDescription switches on GlobalUnitSystem.UnitSystem.Length.Unit. Centimeter and
 * Meter use the unit system's own length formatting. Foot, Inch and any other unit divide each
 * dimension by a unit factor and format it with asSPower2Fraction.
 */
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Plates
{
    public static class PlateTools
    {
        /// <summary>
        /// Returns the length constant that English-system dimensions are divided by. Foot, Inch
        /// and any unit not listed all give GlobalUnitSystem.Length.In, so a foot-based project
        /// still labels plates in inches.
        /// </summary>
        private static double GetDimensionsUnit()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
                    {
                        return GlobalUnitSystem.Length.mm;
                    }
                case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
                    {
                        return GlobalUnitSystem.Length.cm;
                    }
                case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
                case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
                    {
                        return GlobalUnitSystem.Length.In;
                    }
                default:
                    {
                        return GlobalUnitSystem.Length.In;
                    }
            }
        }
        private static string GetBuildDescriptionEnglishSystem(double Length, double Width, double Thickness)
        {
            // Each dimension is divided separately by the same factor; the order of the label is
            // thickness, width, then length.
            double En_Thk = Thickness / GetDimensionsUnit();
            double En_Wdt = Width / GetDimensionsUnit();
            double En_Hgt = Length / GetDimensionsUnit();

            return "PL " + En_Thk.asSPower2Fraction() + 'x' + En_Wdt.asSPower2Fraction() + 'x' + En_Hgt.asSPower2Fraction();
        }
        private static string GetBuildDescriptionSIAndMetricSystem(double Length, double Width, double Thickness)
        {
            // ToSmartString with DataType.Length leaves the unit conversion and number formatting
            // to the platform.
            return "PL " + Thickness.ToSmartString(DataType.Length) + 'x' + Width.ToSmartString(DataType.Length) + 'x' + Length.ToSmartString(DataType.Length);
        }

        /// <summary>
        /// Length, Width and Thickness are expected in internal length units; the switch decides
        /// only the formatting path, and the default shares the English branch.
        /// </summary>
        public static string BuildPlateDescription(double Length, double Width, double Thickness)
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
                case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
                    {
                        return GetBuildDescriptionSIAndMetricSystem(Length, Width, Thickness);
                    }
                case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
                case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
                    {
                        return GetBuildDescriptionEnglishSystem(Length, Width, Thickness);
                    }
                default:
                    {
                        return GetBuildDescriptionEnglishSystem(Length, Width, Thickness);
                    }
            }
        }
    }
}
