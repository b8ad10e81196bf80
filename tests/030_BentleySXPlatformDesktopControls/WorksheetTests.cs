/*
 * Tests QuantityConversor, which shows quantities in the units of an example value and reads cell
 * text back as quantities. The constructor fixes the culture and the global unit system, so
 * results do not depend on the machine or on earlier tests.
 */
using System.Globalization;
using System.Threading;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.DesktopControls;
using Xunit;

namespace Tests.DesktopControlsTests
{
    [Collection("Global unit system")]
    public class WorksheetTests
    {
        public WorksheetTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.KiloNewton, Length = LengthUnit.Millimeter });
        }

        /// <summary>A quantity column shows its cells in the units of its example value and reads typed values back.</summary>
        [Fact]
        public void QuantityCellsShowInTheColumnUnitsAndReadNumbersQuantitiesAndFormulas()
        {
            // The flag decides whether the unit is written after the number, as the two results "2
            // ft" and "2" show.
            var feet = new QuantityConversor(Quantity.Parse("1 ft"), true);
            Assert.Equal("2 ft", feet.Convert(Quantity.Parse("24 in")));
            Assert.Equal("2", new QuantityConversor(Quantity.Parse("1 ft"), false).Convert(Quantity.Parse("24 in")));
            // A bare number takes the column's units, text with units is converted, and sums and
            // products are evaluated.
            Assert.Equal(Quantity.Parse("3 ft"), feet.ConvertBack("3"));
            Assert.Equal(Quantity.Parse("3 ft"), feet.ConvertBack("36 in"));
            Assert.Equal(Quantity.Parse("2 ft"), feet.ConvertBack("1 ft + 12 in"));
            Assert.Equal(Quantity.Parse("4 ft"), feet.ConvertBack("2 * 2"));
            // Blank text reads as null, not as zero.
            Assert.Null(feet.ConvertBack(" "));
        }
    }
}
