/*
 * Exercises the engineering-unit value types Length, Force, Area and Pressure with xUnit facts.
 * Each fact parses a text with a unit label and reads the value back in another unit with As. The
 * "-> unit" form switches the display unit, and ToLabelledString formats the value, its second
 * argument picking the symbol (true) or the full plural name (false). The Length facts also show
 * that a plain double conversion gives feet and that equality and comparison convert units before
 * comparing.
 */
using System;
using System.Globalization;
using System.Threading;
using JalnoVio.EngrUnits;
using Xunit;

namespace Tests.EngrUnitsTests
{
    public class EngrUnitsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so this runs before each one and makes
        /// parsing and the expected strings use '.' as the decimal point whatever the machine's
        /// culture.
        /// </summary>
        public EngrUnitsTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void LengthParsesConvertsAndFormats()
        {
            var length = new Length();
            length.Parse("12 in");
            Assert.Equal(Length.Type.Inch, length.ExtType);
            // 12 in is 1 ft, so the implicit double of a Length is in feet.
            Assert.Equal(1.0, length, 12);
            Assert.Equal(304.8, length.As(Length.Type.Millimeter), 9);
            Assert.Equal("12.00 in", length.ToLabelledString(2, true));
            // The "-> m" form changes only the display unit; the value stays 1 ft and prints as
            // 0.3048 m.
            length.Parse("-> m");
            Assert.Equal("0.3048 meters", length.ToLabelledString(4, false));
        }

        [Fact]
        public void ForceParsesConvertsAndFormats()
        {
            var force = new Force();
            force.Parse("10 kip");
            // 1 kip is 4.4482216 kN, so 10 kip gives 44.482216.
            Assert.Equal(44.482216, force.As(Force.Type.Kilonewton), 5);
            force.Parse("-> kN");
            Assert.Equal("44.482 kN", force.ToLabelledString(3, true));
            Assert.Equal("44.482 kilonewtons", force.ToLabelledString(3, false));
        }

        [Fact]
        public void AreaParsesConvertsAndFormats()
        {
            var area = new Area();
            area.Parse("24 in2");
            // 1 in² is 6.4516 cm², so 24 in² gives 154.8384.
            Assert.Equal(154.8384, area.As(Area.Type.Centimeter), 9);
            area.Parse("-> cm2");
            Assert.Equal("154.84 square centimeters", area.ToLabelledString(2, false));
        }

        [Fact]
        public void PressureParsesConvertsAndFormats()
        {
            var pressure = new Pressure();
            pressure.Parse("36 ksi");
            Assert.Equal(248.2113, pressure.As(Pressure.Type.Megapascal), 4);
            // 36 ksi is 36000 lbf/in², and at about 32.174 poundals per pound-force that gives
            // 1158265.75.
            Assert.Equal(1158265.75, pressure.As(Pressure.Type.PoundalSqInch), 2);
            pressure.Parse("-> MPa");
            Assert.Equal("248.2 MPa", pressure.ToLabelledString(1, true));
        }

        [Fact]
        public void ParsingReadsLabelsInEitherOrderPrefixesAndSymbols()
        {
            var length = new Length();
            Assert.True(length.TryParse("ft 3"));
            Assert.Equal(Length.Type.Foot, length.ExtType);
            Assert.Equal(3.0, length.ExtValue, 12);
            Assert.True(length.TryParse("7"));
            // A bare number without a label parses too; here it reads as 7 ft.
            Assert.Equal(7.0, length.As(Length.Type.Foot), 12);
            Assert.True(length.TryParse("2 inc"));
            Assert.Equal(Length.Type.Inch, length.ExtType);
            Assert.True(length.TryParse("5'"));
            Assert.Equal(Length.Type.Foot, length.ExtType);
            Assert.True(length.TryParse("6\""));
            // 6 in is half a foot.
            Assert.Equal(0.5, length, 12);

            // A failed TryParse returns false and keeps the previous value, while Parse throws
            // instead.
            Assert.False(length.TryParse("3 parsec"));
            Assert.Equal(0.5, length, 12);
            Assert.Throws<FormatException>(() => length.Parse("3 parsec"));
            Assert.Throws<ArgumentNullException>(() => length.Parse(null));
        }

        [Fact]
        public void ComparisonConvertsUnitsWithinTolerance()
        {
            Assert.Equal(new Length(1, Length.Type.Foot), new Length(12, Length.Type.Inch));
            Assert.True(new Length() == 0);
            Assert.True(new Force(1, Force.Type.Kip).CompareTo(new Force(1001, Force.Type.Pound)) < 0);
            // 0.1 lb off 1000 lb already breaks equality, so the tolerance is tighter than that.
            Assert.NotEqual(new Force(1, Force.Type.Kip), new Force(1000.1, Force.Type.Pound));
        }
    }
}
