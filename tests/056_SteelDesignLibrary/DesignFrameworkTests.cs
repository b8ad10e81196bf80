/*
 * Checks the steel design framework through two small concrete subclasses. EquationReferences
 * prints each reference id as an equation number, and Member exposes the protected geometry
 * getters of CMember as one array. Each fact creates its own CResultCalculator around a fresh
 * reference list. Formulas are passed as lambdas, so the references they cite while running end up
 * on the result they produce. CCapacities is indexed first by check and then by force, as its
 * assertions show.
 */
using System;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using SteelSectionsLibrary;
using Xunit;

namespace Tests.SteelDesignLibraryTests
{
    /// <summary>The design framework's rules: references recorded while a formula runs, the governing force and check, the section geometry per shape.</summary>
    public class DesignFrameworkTests
    {
        /// <summary>A design code's reference list: ids shown as equation numbers.</summary>
        private class EquationReferences : CReferences
        {
            /// <summary>
            /// Formats id 5 as "Eq. 5", so the expected strings name the ids directly.
            /// </summary>
            public override string ToString(int ReferenceID) => "Eq. " + ReferenceID;
        }

        /// <summary>A member of a design code: exposes the geometry that the designers read.</summary>
        private class Member : CMember
        {
            /// <summary>
            /// Every member gets S355 material and 10 as the constructor's third argument; only the
            /// section varies.
            /// </summary>
            public Member(ISection Section) : base(Section, new CMaterial("S355"), 10) { }
            /// <summary>
            /// Clear depth, distance between flange centroids, thickest web and thinnest flange, in
            /// that fixed order.
            /// </summary>
            public double[] Geometry => new double[] { GetClearDepth(), GetDistanceBetweenFlangeCentroids(), GetMaxWebThickness(), GetMinFlangeThickness() };
        }

        [Fact]
        public void CapacityCarriesTheReferencesCitedWhileItRanAndNoDuplicateValues()
        {
            var references = new EquationReferences();
            var calculator = new CResultCalculator(references);
            // Recording is enabled before any reference is added.
            references.Enable();
            references.AddReference(1, EPriority.High);   // cited outside a calculation: not part of the next result

            ICapacity capacity = calculator.CalculateCapacity(() =>
            {
                references.AddReference(5, EPriority.Low);
                references.AddReference(7, EPriority.Medium);
                references.AddReference(5, EPriority.High);   // same value at another priority: dropped
                references.AddReference(8, EPriority.Medium);
                return 200;
            }, -50);

            // The ratio is |demand| / capacity = 50 / 200 = 0.25, and the demand keeps its sign.
            Assert.Equal((200.0, -50.0, 0.25), (capacity.Value, capacity.Demand, capacity.Ratio));
            Assert.Equal("Eq. 5, Eq. 7, Eq. 8", capacity.References.ToTextSeparatedByComma());
            // Medium beats Low, and of two Medium references the last one is shown.
            Assert.Equal("Eq. 8", capacity.References.HigherReferenceToText());

            IIntermediateResult repeated = calculator.CalculateIntermediateResult(() =>
            {
                references.AddReference(3, EPriority.Low);
                references.AddReference(3, EPriority.Low);
                references.AddReference(4, EPriority.High);
                return 1;
            }, true);
            // With true as the second argument, repeated ids are kept, unlike in the capacity
            // above where the second 5 was dropped.
            Assert.Equal("Eq. 3, Eq. 3, Eq. 4", repeated.References.ToTextSeparatedByComma());
            Assert.Equal("Eq. 4", repeated.References.HigherReferenceToText());

            ICapacity interaction = calculator.CalculateInteractionCapacity(() => 0.8, 1.0);
            // The interaction ratio equals the formula's value, 0.8, against 1.0; the formula
            // cites nothing, so the list stays empty.
            Assert.Equal(0.8, interaction.Ratio, 12);
            Assert.Equal(0, interaction.References.Count);
        }

        [Fact]
        public void NoValueGivesNoResultAndAFailingFormulaStopsTheRecording()
        {
            var references = new EquationReferences();
            var calculator = new CResultCalculator(references);
            // A formula returning null produces a null result rather than a zero one.
            Assert.Null(calculator.CalculateCapacity(() => null, 10));
            Assert.Null(calculator.CalculateIntermediateResult(() => null));

            // The exception propagates, and reference 2, added before it, stays; recording has
            // stopped, so 9, added afterwards, is not listed.
            Assert.Throws<DivideByZeroException>(() => calculator.CalculateIntermediateResult(() => { references.AddReference(2, EPriority.High); int zero = 0; return 1 / zero; }));
            references.AddReference(9, EPriority.High);
            Assert.Equal("Eq. 2", references.References.ToTextSeparatedByComma());
        }

        [Fact]
        public void TheGoverningForceAndCheckHaveTheHighestRatio()
        {
            var calculator = new CResultCalculator(new EquationReferences());
            // Two checks by four forces: capacities[check][force], with each check's CriticalForce
            // and CriticalPerForce indexed by force.
            var capacities = new CCapacities(4, 2);
            // With no capacity set, a check's critical force is −1 and the set has no critical
            // check.
            Assert.Equal(-1, capacities[0].CriticalForce);
            Assert.Null(((ICapacities)capacities).Critical);

            capacities[0][0] = calculator.CalculateCapacity(() => 100, 50);
            capacities[0][1] = calculator.CalculateCapacity(() => 100, -50);   // same demand and capacity: the earlier force stays
            capacities[0][3] = calculator.CalculateCapacity(() => 100, 60);
            capacities[1][1] = calculator.CalculateCapacity(() => 10, 5);
            capacities[1][2] = calculator.CalculateCapacity(() => 10, 8);
            // Check 0 has ratios 0.5, 0.5 and 0.6 at forces 0, 1 and 3, so force 3 governs; check
            // 1 has 0.5 and 0.8, so force 2 governs.
            Assert.Equal(3, capacities[0].CriticalForce);
            Assert.Equal(2, capacities[1].CriticalForce);
            // Check 1's highest ratio, 0.8, beats check 0's 0.6, so check 1 governs overall.
            Assert.Same(capacities[1], ((ICapacities)capacities).Critical);
            // Per force: on force 1 both checks give 0.5 and the lower index stays.
            Assert.Same(capacities[0], capacities.CriticalPerForce[1]);
            Assert.Same(capacities[1], capacities.CriticalPerForce[2]);
            // Force 3 has a capacity only in check 0.
            Assert.Same(capacities[0], capacities.CriticalPerForce[3]);

            var smallest = new CCriticalCapacity();
            // With zero demand every ratio is 0, the null entry is skipped, and the smaller
            // capacity, 200, is kept over 300.
            smallest.Add(calculator.CalculateCapacity(() => 300, 0));
            smallest.Add(null);
            smallest.Add(calculator.CalculateCapacity(() => 200, 0));
            Assert.Equal(200, smallest.CriticalCapacity.Value);
            smallest.Add(calculator.CalculateCapacity(() => 400, 100));
            // 400 against a demand of 100 gives a ratio of 0.25, above the zero ratios, so it
            // becomes critical despite the larger capacity.
            Assert.Equal(400, smallest.CriticalCapacity.Value);
        }

        [Fact]
        public void MaterialAndForcesDeriveTheirValues()
        {
            var steel = new CMaterial("S355") { E = 200000, Mu = 0.3 };
            // G = E / (2(1 + μ)) = 200000 / 2.6.
            Assert.Equal(200000 / 2.6, steel.G, 9);
            steel.Mu = 0;
            Assert.Equal(0, steel.G);
            // An explicitly set G is returned as set instead of being derived.
            steel.G = 80000;
            Assert.Equal(80000, steel.G);

            var force = new CForceBase { Ps = -50 };
            // A negative Ps is compression: −50 splits into compression 50 and tension 0.
            Assert.Equal((50.0, 0.0), (force.PsCompression, force.PsTension));
            force.Ps = 30;
            Assert.Equal((0.0, 30.0), (force.PsCompression, force.PsTension));
        }

        [Fact]
        public void EachShapeHasItsOwnGeometry()
        {
            // Clear depth, distance between flange centroids, thickest web, thinnest flange.
            Assert.Equal(new double[] { 184, 192, 0, 0 }, new Member(Sections.CreateCH("P", 200, 8)).Geometry);
            Assert.Equal(new double[] { 90, 95, 0, 0 }, new Member(Sections.CreateL("L", 100, 80, 10, 15)).Geometry);
            Assert.Equal(new double[] { 120, 115, 0, 0 }, new Member(Sections.CreateT("T", 120, 100, 8, 10, 15, 5)).Geometry);
            // A custom I: its vertical segment is the web, its horizontal ones the flanges.
            var custom = CustomSections.CreateSectionI("W", 300, 150, 8, 12);
            // CalculateProperties is called before the member reads the geometry.
            custom.CalculateProperties();
            double[] geometry = new Member(custom).Geometry;
            Assert.Equal(new double[] { 8, 12 }, new[] { geometry[2], geometry[3] });
            // A rectangular bar has no calculator of its own.
            Assert.Equal(new double[] { 0, 0, 0, 0 }, new Member(Sections.CreateRectangularBar("B", 50, 20)).Geometry);
        }
    }
}
