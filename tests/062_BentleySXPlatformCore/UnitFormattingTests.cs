/*
 * These tests set the global unit system with BaseUnitSystem.Set and check how ToSmartString shows
 * stored values for each DataType. They also check the unit and decimal overrides added by
 * SetDataType, which last only until the next Set, and how quantity attributes build their example
 * values. Stored doubles are in the current system's base units, so the same double prints
 * differently after the system changes.
 */
using System.Globalization;
using System.Threading;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.CoreTests
{
    /// <summary>Values of data types shown in the unit system that BaseUnitSystem sets.</summary>
    [Collection("Global unit system")]
    public class UnitFormattingTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with invariant culture
        /// and prints dot decimals unless it passes a culture.
        /// </summary>
        public UnitFormattingTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Each call replaces the whole global system; angle and time are always fixed at radian
        /// and second here.
        /// </summary>
        private static void SetSystem(UnitSystems family, ForceUnit force, LengthUnit length)
        {
            BaseUnitSystem.Set("Tests", family, new UnitSystemSpec { Force = force, Length = length, Angle = AngleUnit.Radian, Time = TimeUnit.Second });
        }

        [Fact]
        public void DataTypesShowInTheUnitsOfTheSystem()
        {
            SetSystem(UnitSystems.AMERICAN, ForceUnit.Kip, LengthUnit.Inch);
            Assert.Equal("1200 kip*in", 1200.0.ToSmartString(DataType.Moment));
            // The stored 1200 is in kip*in, and Moment_LargeLength shows it in feet, giving 1200 /
            // 12 = 100 kip*ft; likewise 360 in shows as 30 ft.
            Assert.Equal("100 kip*ft", 1200.0.ToSmartString(DataType.Moment_LargeLength));
            Assert.Equal("30 ft", 360.0.ToSmartString(DataType.LargeLength));
            Assert.Equal("0.85", 0.85.ToSmartString(DataType.None));
            // The two extra strings wrap the unit text, so the prefix and suffix sit around
            // "kip/in2".
            Assert.Equal("1.5 {2}[kip/in2]{2}", 1.5.ToSmartString(DataType.Stress, "{2}[", "]{2}"));

            SetSystem(UnitSystems.INTERNATIONALSYSTEM, ForceUnit.KiloNewton, LengthUnit.Millimeter);
            // A parsed quantity is turned into a base-unit double and then shown in kN*m with
            // three decimals: 100 kip*ft becomes 135.582.
            Assert.Equal("135.582 kN*m", Quantity.Parse("100 kip*ft").ToDouble().ToSmartString(DataType.Moment_LargeLength));
            Assert.Equal("12.7 mm", Quantity.Parse("0.5 in").ToDouble().ToSmartString(DataType.Length));
            // FromDataType turns the double back into a quantity equal to the one parsed.
            Assert.True(Quantity.Parse("10 kip").ToDouble().FromDataType(DataType.Force) == Quantity.Parse("10 kip"));
            Assert.Equal("3.142 rad", 3.14159265.ToSmartString(DataType.Angle));
            // Passing de-DE uses that culture's comma as the decimal separator.
            Assert.Equal("12,5 mm", 12.5.ToSmartString(DataType.Length, CultureInfo.GetCultureInfo("de-DE")));
        }

        [Fact]
        public void ChosenUnitsAndDecimalsLastUntilTheNextSystem()
        {
            SetSystem(UnitSystems.AMERICAN, ForceUnit.Kip, LengthUnit.Inch);
            // DistributedLoad now shows in kip/ft with four decimals, and the true flag keeps
            // trailing zeros. Force gets two decimals with false, so "1.5" is not padded.
            BaseUnitSystem.SetDataType(DataType.DistributedLoad, Quantity.FromF_PER_L(0, ForceUnit.Kip, LengthUnit.Foot), 4, true);
            BaseUnitSystem.SetDataType(DataType.Force, Quantity.FromF(0, ForceUnit.Kip), 2, false);
            // The stored 0.2 kip/in becomes 0.2 × 12 = 2.4 kip/ft. Only the data-type formatting
            // pads it to four decimals; the bare quantity prints "2.4".
            Assert.Equal("2.4000 kip/ft", 0.2.ToSmartString(DataType.DistributedLoad));
            Assert.Equal("2.4 kip/ft", 0.2.FromDataType(DataType.DistributedLoad).ToSmartString());
            Assert.Equal("1.5 kip", 1.5.ToSmartString(DataType.Force));
            // A tiny value keeps significant digits and rounds to 0.00015 rather than to zero.
            Assert.Equal("0.00015 kip*in", 0.000149999.ToSmartString(DataType.Moment));
            Assert.Equal("0.00015", 0.000149999.ToSmartString());
            // The value is rounded to a power-of-two fraction: 1.74 × 16 = 27.84 rounds to 28/16,
            // giving 1 3/4, and 11.99 rounds up to a whole 12.
            Assert.Equal("1 3/4", 1.74.asSPower2Fraction());
            Assert.Equal("5/16", 0.3125.asSPower2Fraction());
            Assert.Equal("12", 11.99.asSPower2Fraction());

            // Setting the system again drops the overrides, so DistributedLoad returns to kip/in.
            SetSystem(UnitSystems.AMERICAN, ForceUnit.Kip, LengthUnit.Inch);
            Assert.Equal("0.2 kip/in", 0.2.ToSmartString(DataType.DistributedLoad));
            // An empty system name is rejected with ArgumentException.
            Assert.Throws<System.ArgumentException>(() => BaseUnitSystem.Set("", UnitSystems.AMERICAN, new UnitSystemSpec()));
        }

        [Fact]
        public void AttributeExamplesCarryTheirUnits()
        {
            SetSystem(UnitSystems.ENGLISH, ForceUnit.Ton, LengthUnit.Centimeter);
            // An example built from a DataType is a zero value in that type's unit for the current
            // system, here Ton*m.
            Assert.Equal("0 Ton*m", new QuantitySpecificationsAttribute(DataType.Moment_LargeLength).ExampleValue.ToString());
            // "kp in-2" is a negative-exponent spelling that parses to the same quantity as
            // "kip/in2".
            Assert.True(new QuantitySpecificationsAttribute("16 kp in-2").ExampleValue == Quantity.Parse("16 kip/in2"));
            Assert.False(new QuantitySpecificationsAttribute(DataType.Force, false).ShowUnits);
        }
    }
}
