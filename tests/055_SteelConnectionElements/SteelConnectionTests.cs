/*
 * Exercises the steel connection base layer. TubeJoint exposes three data items whose HasError
 * applies the base class rules for catalog sections, tube configurations and bolt grades against a
 * catalog filled through Part032.Catalog. The optimizer tests let a capacity closure read a
 * captured dimension that the optimizer steps until the capacity covers the demand, then check the
 * stopping size. The last test covers part equality and part lists. CDF configuration units affect
 * global unit state, so these tests share a collection.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelConnectionElements.Elements;
using SteelConnectionElements.Optimization;
using SteelConnectionElements.Reports;
using Start.Commands;
using Xunit;

namespace Tests.SteelConnectionElementsTests
{
    /// <summary>The steel connection base layer: validation rules on catalog sections and bolt grades, plate
    /// thickness optimization in the units of the framework, and the part lists.</summary>
    [Collection("Global unit system")]
    public class SteelConnectionTests
    {
        /// <summary>A tube joint as a steel connection plug-in writes one: its checks are the base layer's rules.</summary>
        private class TubeJoint : SteelConnection
        {
            public string Chord, Branch, BoltGrades;

            public TubeJoint(IConnectionDatabase database) : base(Guid.NewGuid(), database)
            {
            }

            /// <summary>
            /// Each data ID from 0 to GetDataCount() - 1 is passed through HasError. A null means
            /// the item passes, otherwise the result is its error code: 1 for chord, 2 for branch,
            /// 3 for bolt grades.
            /// </summary>
            public int?[] Errors() => Enumerable.Range(0, GetDataCount()).Select(HasError).ToArray();

            protected override int GetDataCount() => 3;
            protected override string VariableName(int ID) => new[] { "Chord", "Branch", "BoltGrades" }[ID];
            protected override int? HasError(int ID)
            {
                switch (ID)
                {
                    // The chord must be in the catalog and must be an HSS shape. W12X26 fails here
                    // later in the test.
                    case 0: return ValidSection(Chord) && IsHSS(Chord) ? null : 1;
                    // The branch must fit the chord's shape, and the chord must be wider than the
                    // branch.
                    case 1: return ChordBranchConfigurationApply(Branch, Chord) && ChordWiderThanBranch(Chord, Branch, false, false) ? null : 2;
                    // Any ID other than 0 and 1 checks the bolt grade list.
                    default: return AreValidBoltGrades(BoltGrades) ? null : 3;
                }
            }
            public override bool EqualData(CDFConnection Other) => false;
            public override void AssingData(Joint Joint, object DesignParameters) { }
            public override void AcquireData(Joint Joint, object DesignParmeters) { }
        }

        [Fact]
        public void TubeRulesReadTheShapesAndDimensionsOfTheCatalog()
        {
            var database = new ConnectionDatabase();
            // Each line names a database, a table, or a section with its ID, name, shape and
            // dimensions. Fill loads them into the database that the joint reads.
            new Part032.Catalog(new[]
            {
                "database AISC Section", "table HSS",
                "section 1 HSS8X8X1/4 HSS_RECT a=8 b=8 t=0.233",
                "section 2 HSS6X6X1/4 HSS_RECT a=6 b=6 t=0.233",
                "section 3 HSS6.625X0.280 HSS_CIRC d=6.625 t=0.261",
                "table W", "section 4 W12X26 I D=12.2 Tw=0.23 BfTop=6.49 TfTop=0.38 BfBot=6.49 TfBot=0.38",
            }).Fill(database);
            // The chord is rectangular, 8 in wide, and the branch is round, 6.625 in. Both bolt
            // grades in the list are accepted.
            var joint = new TubeJoint(database) { Chord = "HSS8X8X1/4", Branch = "HSS6.625X0.280", BoltGrades = "class 8.8; class 10.9" };
            // A round branch on a rectangular chord, narrower than the chord's 8 in.
            Assert.Equal(new int?[] { null, null, null }, joint.Errors());

            joint.Branch = "HSS6X6X1/4";
            Assert.Equal(new int?[] { null, null, null }, joint.Errors());
            joint.Chord = "HSS6.625X0.280";
            // A rectangular branch cannot sit on a round chord.
            Assert.Equal(new int?[] { null, 2, null }, joint.Errors());
            joint.Branch = "HSS6.625X0.280";
            joint.Chord = "HSS6X6X1/4";
            // 6.625 in of round branch is wider than the 6 in chord.
            Assert.Equal(new int?[] { null, 2, null }, joint.Errors());
            joint.Chord = "W12X26";
            joint.BoltGrades = "class 8.8; class 9.9";
            // W12X26 is in the catalog but is not HSS, so the chord fails with code 1.
            Assert.Equal(1, joint.Errors()[0]);
            // Adding "class 9.9" to the list makes the whole list fail the bolt grade rule.
            Assert.Equal(3, joint.Errors()[2]);
        }

        /// <summary>The thinnest plate whose capacity (100 per unit of thickness) carries the demand.</summary>
        private static double OptimizedThickness(double demand)
        {
            // The capacity closure reads the captured thickness on every check, so each value the
            // optimizer sets changes the capacity it sees.
            double thickness = 0;
            var info = new CapacityInfo();
            info.AddCapacity(() => new RCapacity(100 * thickness, demand, 1, "LC1", 0, 0));
            var optimizer = new SteelConnectionOptimizer(DesignCalculator.UserMaxRatio);
            // The getter and setter are how the optimizer reads and changes the thickness while it
            // steps.
            optimizer.OptimizePlateThickness(null, () => thickness, t => thickness = t, info);
            Assert.True(optimizer.Run());
            // The single result label is "tp=" followed by the final thickness as a quantity in
            // the global length unit.
            Assert.Equal("tp=" + Bentley.Structural.Units.Quantity.FromL(thickness, Bentley.Structural.Units.GlobalUnitSystem.Length.Unit), optimizer.ResultLabel.Single());
            return thickness;
        }

        [Fact]
        public void PlateThicknessStepsBySixteenthsOfAnInchOrTwoMillimetres()
        {
            var cdf = new CDF();
            // 62 needs 0.62 in: from 1/4 in by 1/16 in, 5/8 in.
            Assert.Equal(0.625, OptimizedThickness(62), 9);
            cdf.Configuration.Units = EUnits.kN_mm;
            // 750 needs 7.5 mm: from 6 mm by 2 mm, 8 mm.
            Assert.Equal(8, OptimizedThickness(750), 9);
            // The units are put back to kip_in so later tests in the collection work in inches.
            cdf.Configuration.Units = EUnits.kip_in;
        }

        [Fact]
        public void PairedDimensionsStepUpToTheirMaximum()
        {
            double length = 0, width = 0;
            var info = new CapacityInfo();
            info.AddCapacity(() => new RCapacity(100 * length * width, 850, 1, "LC1", 0, 0));
            var optimizer = new SteelConnectionOptimizer(DesignCalculator.UserMaxRatio);
            // The capacity is 100 * length * width. Every pair below 3 x 3 gives at most 600 (for
            // example 2 x 3), which is short of 850, while 3 x 3 gives 900.
            optimizer.OptimizeDimensions(null, () => length, () => width, l => length = l, w => width = w, info, new DimensionsInfo(3, 1, 3, 1, 1));
            // 850 needs 8.5: from 1 x 1 by 1, only 3 x 3 carries it.
            Assert.True(optimizer.Run());
            Assert.Equal((3.0, 3.0), (length, width));
        }

        [Fact]
        public void WeldSizeIsJudgedOnTheDataOfTheSizeSet()
        {
            double weld = 0, strength = 1;
            var info = new CapacityInfo();
            info.AddCapacity(() => new RCapacity(strength, 35, 1, "LC1", 0, 0));
            var optimizer = new SteelConnectionOptimizer(DesignCalculator.UserMaxRatio);
            // The connection's data (the weld strength) is worked out from the weld size on each update.
            optimizer.OptimizeWeldSize(() => strength = 100 * weld, () => weld, w => weld = w, null, info, new[] { 0.25, 0.3125, 0.375, 0.5 });
            Assert.True(optimizer.Run());
            Assert.Equal((0.375, 37.5), (weld, strength));
        }

        [Fact]
        public void PartsAreTheSameWhenTheirDimensionsAgreeToFourDecimals()
        {
            var bolts = new CBoltGroup("3/4-A325-N", BoltGrade.A325, 2, 3, 2.5, 0.75, "Web", "Plate");
            // The name, the other counts (4, 1 instead of 2, 3) and the location labels do not
            // affect equality, and 2.5 and 2.50001 agree to four decimals.
            Assert.True(bolts.Equals(new CBoltGroup("other", BoltGrade.A325, 4, 1, 2.50001, 0.75, "Flange", "Angle")));
            // A different bolt grade alone makes the groups unequal.
            Assert.False(bolts.Equals(new CBoltGroup("3/4-A325-N", BoltGrade.A490, 2, 3, 2.5, 0.75, "Web", "Plate")));
            var plate = new CPlate("A36", "Web plate", 12, 6, 0.375, "Web", "Plate");
            // The grade matches regardless of case ("A36" and "a36"), and the plate name and
            // location are not compared. A thickness of 0.5 instead of 0.375 makes the plates
            // unequal.
            Assert.True(plate.Equals(new CPlate("a36", "Other plate", 12, 6, 0.375, "Flange", "Plate")));
            Assert.False(plate.Equals(new CPlate("A36", "Web plate", 12, 6, 0.5, "Web", "Plate")));

            // The bolts and plates passed in are kept, while the empty weld array comes back as a
            // null Welds list.
            var parts = new ConnectionPartsBase(new CSection[0], new[] { plate }, new[] { bolts }, new CWeldGroup[0]);
            Assert.Equal("3/4-A325-N", parts.Bolts[0].Name);
            Assert.Equal(3, parts.Bolts[0].ColumnCount);
            Assert.Equal(0.375, parts.Plates[0].Thickness);
            Assert.Null(parts.Welds);
        }
    }
}
