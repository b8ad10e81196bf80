/*
 * Checks the units library's quantities against a global unit system that the constructor resets
 * to kilonewtons and millimetres for every test. A quantity built in any unit reads back as a
 * double in the current global units, so changing the global system mid-test changes what the same
 * calls return. It also covers parsing of user strings and of the compact persistence strings, the
 * mass-or-force choice for kilograms, operators, unit factors and dimension strings. The
 * collection runs these tests one after another because the global unit system and the thread
 * culture are shared.
 */
using System;
using System.Globalization;
using System.Threading;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace Tests.UnitsTests
{
    [Collection("Global unit system")]
    public class QuantityTests
    {
        public QuantityTests()
        {
            // The invariant culture keeps the decimal point in parsed and formatted strings
            // independent of the machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.KiloNewton, Length = LengthUnit.Millimeter });
        }

        [Fact]
        public void QuantitiesReadInTheGlobalUnitSystem()
        {
            // 2 in × 25.4 mm/in = 50.8 mm.
            Assert.Equal(50.8, Quantity.FromL(2, LengthUnit.Inch).ToDouble(), 9);
            // 16 kip is about 71.17 kN, and one square inch is 645.16 mm², which gives about
            // 0.1103 kN/mm².
            Assert.Equal(0.110316117, Quantity.FromF_PER_L2(16, ForceUnit.Kip, LengthUnit.Inch).ToDouble(), 9);
            // 10 kip is about 44.48 kN, and times 304.8 mm per foot that is about 13558.18 kN·mm.
            Assert.Equal(13558.1795, Quantity.FromF_L(10, ForceUnit.Kip, LengthUnit.Foot).ToDouble(), 4);
            // The global length unit reports how many millimetres one inch is.
            Assert.Equal(25.4, GlobalUnitSystem.Length.In, 12);
            // 50.8 in the global millimetres, shown in the sample's unit, is 2 inches.
            Assert.Equal("2 in", Quantity.FromSample(50.8, Quantity.FromL(1, LengthUnit.Inch)).ToString());
            Assert.Equal("0.1103 kN/mm2", Quantity.FromF_PER_L2(16, ForceUnit.Kip, LengthUnit.Inch).ToUnitSystem().ToSmartString());

            // From here on the global units are kip and inch, so the same calls answer in those
            // units.
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch });
            Assert.Equal(2.0, Quantity.FromL(50.8, LengthUnit.Millimeter).ToDouble(), 12);
            // One pound-force is a thousandth of a kip.
            Assert.Equal(0.001, GlobalUnitSystem.Force.lb, 12);
            Assert.Equal(LengthUnit.Inch, GlobalUnitSystem.UnitSystem.Length.Unit);
        }

        [Fact]
        public void ParsedQuantitiesFormatAndPersist()
        {
            Quantity stress = Quantity.Parse("16 kip/in2");
            Assert.Equal("16 kip/in2", stress.ToString());
            // The persistence form uses its own unit abbreviations and a negative exponent instead
            // of a division.
            Assert.Equal("16 kp in-2", stress.ToPersistenceString());
            Assert.True(Quantity.ParsePersistenceString("16 kp in-2") == stress);
            // Unit names are read without regard to case, and the trailing zero is not kept.
            Assert.Equal("12 kip", Quantity.Parse("12.0 KIP").ToString());
            Assert.Equal("2 m(1/2)", Quantity.Parse("2 m(1/2)").ToString());
            // Under a culture with a decimal comma the persistence string keeps its fixed form.
            // The finally block restores the invariant culture for the rest of the test.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { Assert.Equal("2 mt1.25", Quantity.Parse("2 m1.25").ToPersistenceString()); }
            finally { Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture; }
            // An empty persistence string gives a zero quantity with no unit rather than an error.
            Quantity empty = Quantity.ParsePersistenceString("");
            Assert.Equal("", empty.UserUnitString());
            Assert.Equal(0.0, empty.ToDouble());

            Quantity parsed;
            // TryParse returns false for an unknown unit or for a unit without a number, while
            // ParsePersistenceString throws for an unknown unit.
            Assert.False(Quantity.TryParse("2 parsec", Quantity.ParseOptions.None, out parsed));
            Assert.False(Quantity.TryParse("kip", Quantity.ParseOptions.None, out parsed));
            Assert.Throws<ArgumentException>(() => Quantity.ParsePersistenceString("2 pc"));
        }

        [Fact]
        public void ParseOptionsChooseMassOrForce()
        {
            Quantity parsed;
            // With no options, kilograms are read as kilogram-force and are compatible with force
            // quantities.
            Assert.True(Quantity.TryParse("5 kg", Quantity.ParseOptions.None, out parsed));
            Assert.Equal("5 kf", parsed.ToPersistenceString());
            Assert.True(parsed.IsCompatible(Quantity.FromF(1, ForceUnit.Kilogram)));
            // With the Mass option the same text is a mass. The quantity remembers the option and
            // no longer matches a force.
            Assert.True(Quantity.TryParse("5 kg", Quantity.ParseOptions.Mass, out parsed));
            Assert.Equal("5 kg", parsed.ToPersistenceString());
            Assert.Equal(Quantity.ParseOptions.Mass, parsed.GetParseOption());
            Assert.False(parsed.IsCompatible(Quantity.FromF(1, ForceUnit.Kilogram)));
        }

        [Fact]
        public void OperatorsFollowTheUnits()
        {
            // Multiplying two lengths adds their exponents, giving square inches. Dividing a force
            // by that gives kip/in², and multiplying back cancels the area.
            Quantity square = Quantity.FromL(1, LengthUnit.Inch) * Quantity.FromL(1, LengthUnit.Inch);
            Quantity stress = Quantity.FromF(16, ForceUnit.Kip) / square;
            Assert.Equal("16 kip/in2", stress.ToString());
            Assert.Equal("16 kip", (stress * square).ToString());
            // Equality and ordering convert units first: one foot equals twelve inches and exceeds
            // eleven.
            Assert.True(Quantity.FromL(1, LengthUnit.Foot) == Quantity.FromL(12, LengthUnit.Inch));
            Assert.True(Quantity.FromL(1, LengthUnit.Foot) > Quantity.FromL(11, LengthUnit.Inch));
            // Quantities of different dimensions are simply unequal, but ordering them throws.
            Assert.False(Quantity.FromL(1, LengthUnit.Foot) == Quantity.FromF(1, ForceUnit.Kip));
            Assert.Throws<InvalidQuantityOperationException>(() => Quantity.FromL(1, LengthUnit.Foot) < Quantity.FromF(1, ForceUnit.Kip));
        }

        [Fact]
        public void UnitFactorsAndDimensionStrings()
        {
            // FactorTo gives the multiplier from the first unit to the second: 1 m is 1000 mm, and
            // 1 kip is 1000 lbf.
            Assert.Equal(1000.0, UniversalUnitMethods.FactorTo(UniversalUnit.Meter, UniversalUnit.Millimeter), 9);
            Assert.Equal(1000.0, UniversalUnitMethods.FactorTo(UniversalUnit.Kip, UniversalUnit.PoundForce), 9);
            // A temperature change of 1 °C is 1.8 °F, while the absolute scales are expected to
            // give 1.0 here.
            Assert.Equal(1.8, UniversalUnitMethods.FactorTo(UniversalUnit.CelsiusChange, UniversalUnit.FahrenheitChange), 12);
            Assert.Equal(1.0, UniversalUnitMethods.FactorTo(UniversalUnit.Celsius, UniversalUnit.Fahrenheit));
            // Units of different kinds have no factor, so the call throws.
            Assert.Throws<ArgumentException>(() => UniversalUnitMethods.FactorTo(UniversalUnit.Degree, UniversalUnit.Meter));
            Assert.Equal(ForceUnit.Tonne, UniversalUnit.TonneForce.ToForceUnit());

            // A dimension string names force and length exponents: F_PER_L2 is force to the first
            // power over length squared.
            UnitExponents stress = UnitExponents.FromDimensionString("F_PER_L2");
            Assert.Equal(1.0, stress.Force);
            Assert.Equal(-2.0, stress.Length);
            // Adding exponents multiplies dimensions: F/L² times L² is F.
            Assert.True(stress + UnitExponents.FromDimensionString("L2") == UnitExponents.FromDimensionString("F"));
            // A string that repeats a dimension on both sides of the division is rejected.
            Assert.Throws<InvalidOperationException>(() => UnitExponents.FromDimensionString("L_PER_L"));
        }
    }
}
