/*
 * These tests check that unit factors and display conversions follow the process-wide current unit
 * system, which each test sets directly. Sharing the "UnitConversions globals" collection keeps
 * xUnit from running them in parallel with other tests that change those globals.
 */
using UnitConversions;
using Xunit;
using UnitConvert = UnitConversions.Convert;

namespace Tests.UnitConversionsTests
{
    [Collection("UnitConversions globals")]
    public class UnitConversionsTests
    {
        [Fact]
        public void FactorsFollowTheCurrentUnitSystem()
        {
            Units.Current = Units.StringToEUnits("kN_m");
            Assert.Equal(0.3048, Length.ft, 10);
            Assert.Equal(6894.757, Stress.ksi, 2);
            // Surrounding spaces and upper case are accepted, and in the kip-inch system a foot
            // factor of 12 shows the base length is the inch.
            Units.Current = Units.StringToEUnits(" KIP_IN ");
            Assert.Equal(12.0, Length.ft, 10);
            Assert.Equal(1.0, Stress.ksi, 10);
            // Text that names no system gives N_mm rather than throwing.
            Assert.Equal(EUnits.N_mm, Units.StringToEUnits("furlong"));
        }

        [Fact]
        public void DisplaySetConvertsFromTheCurrentSystem()
        {
            Units.Current = EUnits.kN_m;
            UnitConvert.ValueUnit = DefaultValueUnitsBuilder.CreateUnitsUS();
            // With kN_m current and the US display set, one metre shows as 3.2808 ft, and one kN·m
            // becomes 8850.745 in that set's moment unit.
            Assert.Equal(3.280839895, UnitConvert.Length, 8);
            Assert.Equal("ft", UnitConvert.LengthStr);
            Assert.Equal(8850.745, UnitConvert.Moment, 2);
            UnitConvert.ValueUnit = DefaultValueUnitsBuilder.CreateUnitsSI();
            // The SI set shows the current kN as 1000 and a metre as 1000 mm.
            Assert.Equal(1000.0, UnitConvert.Force, 8);
            Assert.Equal(1000.0, UnitConvert.SmallLength, 8);
            Assert.Equal("mm", UnitConvert.SmallLengthStr);
        }
    }
}
