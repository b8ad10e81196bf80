/*
 * Checks NORSOK N-004 results for a 508 x 20 S355 pipe. It runs them through the start's 048
 * command, which reads a text file, and through CNORSOKSteelDesignWrapperClass directly. Design
 * follows the wrapper's call order: section and its properties, material, CreateDesignMemder,
 * optional criteria, then AddForceID before each force's values, and finally
 * DesignMemberWithForceList. Each capacity list is indexed by force, and its references name the
 * governing equation.
 */
using System;
using System.IO;
using System.Linq;
using NORSOK_N_004;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using Start.Commands;
using Xunit;

namespace Tests.NORSOKN004Tests
{
    /// <summary>NORSOK N-004 checks of a tubular member through the design wrapper, as the start's 048 command runs them (MN, m, MPa).
    /// One collection: the code's reference list and the warnings are static.</summary>
    [Collection("Start console")]
    public class NORSOKTests
    {
        /// <summary>
        /// The same line serves as a line of the command's input file and as the source of the
        /// wrapper's property values.
        /// </summary>
        private const string Section = "section P508x20 0.508 0.02 Area=0.0306619 IrrP=0.000914278 IttP=0.000914278 SrrPPos=0.00359952 SrrPNeg=0.00359952 SttPPos=0.00359952 SttPNeg=0.00359952 ZrrP=0.00476555 ZttP=0.00476555";

        /// <summary>A 508 x 20 pipe of S355, designed for the forces given as { Ps, Mr, Mt, Vr, Vt, Ms, HydPress }.</summary>
        private static INORSOKMemberDesignResults Design(double Length, Action<CNORSOKSteelDesignWrapperClass> Criteria, params double[][] Forces)
        {
            var wrapper = new CNORSOKSteelDesignWrapperClass();
            wrapper.AssignSection("P508x20", 0.508, 0.02);
            // Each "Name=value" token sets the wrapper property of that name by reflection, parsed
            // with the invariant culture so "." is always the decimal separator.
            foreach (var setting in Section.Split(' ').Where(w => w.Contains("=")).Select(w => w.Split('=')))
                typeof(CNORSOKSteelDesignWrapperClass).GetProperty(setting[0]).SetValue(wrapper, double.Parse(setting[1], System.Globalization.CultureInfo.InvariantCulture));
            wrapper.Fyld = 355;
            wrapper.Est = 210000;
            wrapper.CreateDesignMemder(Length);
            // Criteria runs after the member exists and before any force, so it can set Cm, HYD or
            // Mth.
            Criteria?.Invoke(wrapper);
            for (int i = 0; i < Forces.Length; i++)
            {
                // Padding with seven zeros lets a force give only its leading components; the
                // missing ones are 0.
                var f = Forces[i].Concat(new double[7]).ToArray();
                // The values that follow fill the force just added. IDs start at 1, while result
                // lists are indexed from 0.
                wrapper.AddForceID(i + 1);
                (wrapper.Ps, wrapper.Mr, wrapper.Mt, wrapper.Vr, wrapper.Vt, wrapper.Ms, wrapper.HydPress) = (f[0], f[1], f[2], f[3], f[4], f[5], f[6]);
            }
            wrapper.DesignMemberWithForceList();
            return wrapper.Results;
        }

        private static string Equation(ICapacityList List, int Force) => List[Force].References.HigherReferenceToText();

        [Fact]
        public void StartCommandPrintsTheChecksTheGoverningOneAndTheSummary()
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, new[]
            {
                "# with hydrostatic pressure, method A",
                Section,
                "material Fyld=355 Est=210000",
                "member 12 Kez=1 Key=1 Cmy=0.85 Cmz=0.85 HYD=1 Mth=1",
                "force 1 Ps=-3.5 Mr=0.45 Mt=0.2 Vr=0.3 Vt=0.1 Ms=0.05 HydPress=2",
                "force 2 Ps=2.5 Mr=0.8 Mt=0.1 Vr=0.5 Vt=0.05 HydPress=2",
            });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part048.Run(new[] { input })); }
            finally { Console.SetOut(old); File.Delete(input); }
            string text = output.ToString().Replace("\r", "");

            // 0.0306619 · 355 / 1.15 ≈ 9.465, and 2.5 / 9.465 ≈ 0.2641. Only force 2 is in
            // tension.
            Assert.Contains("AxialTensileCapacity          force 2  ratio 0.2641  value 9.465  demand 2.5  Eq. 6.1\n", text);
            // The hoop demand is 2 · 0.508 / (2 · 0.02) = 25.4.
            Assert.Contains("HydrostaticCapacity           force 1  ratio 0.1281  value 198.3  demand 25.4  Eq. 6.15\n", text);
            // With HYD=1, the combined check without hydrostatic pressure is not run.
            Assert.Contains("CombinedAxialAndBending       not checked\n", text);
            Assert.Contains("governing: CombinedAxialBendingWithHydro, force 1, ratio 0.9003, Eq. 6.43\n", text);
            Assert.Contains("  CriticalRatio 0.9003\n  CriticalReference Eq. 6.43\n", text);
            // Fy / fcle of the critical force, fcle = 0.6 E t / D.
            Assert.Contains("  Fy_By_Fcle " + (355 / (0.6 * 210000 * 0.02 / 0.508)).ToString("G4", System.Globalization.CultureInfo.InvariantCulture) + "\n", text);
            // A UID of -1 and an empty reference stand for a group with no result.
            Assert.Contains("  AxialBendLoadUID -1\n  AxialBendReference \n", text);
        }

        [Fact]
        public void WithoutHydrostaticPressureTheCombinedCheckCitesTheGoverningEquation()
        {
            // One tension force and one compression force.
            var results = Design(12, null, new[] { 2.5, 0.8, 0.1 }, new[] { -3.5, 0.45 });
            ICapacityList combined = results.CombinedWOHydroCapacities.CombinedAxialAndBending;
            double tension = results.TensileCapacities.AxialTensileCapacity[0].Value, bending = results.BendingCapacities.BendingCapacity[0].Value;
            Assert.Equal(0.0306619 * 355 / 1.15, tension, 9);
            // Eq. 6.26 for tension: (N / Nt)^1.75 plus the resultant moment over the bending
            // capacity.
            Assert.Equal(Math.Pow(2.5 / tension, 1.75) + Math.Sqrt(0.8 * 0.8 + 0.1 * 0.1) / bending, combined[0].Value, 9);
            Assert.Equal("Eq. 6.26", Equation(combined, 0));
            // The compression force cites Eq. 6.27.
            Assert.Equal("Eq. 6.27", Equation(combined, 1));
            // Without HYD, the hydrostatic combined group has no critical result.
            Assert.Null(results.CombinedWHydroCapacities.Critical);

            // A short member with a low Cm: local buckling governs.
            results = Design(2, w => { w.Cmy = 0.6; w.Cmz = 0.6; }, new[] { -3.5, 0.45 });
            Assert.Equal("Eq. 6.28", Equation(results.CombinedWOHydroCapacities.CombinedAxialAndBending, 0));
        }

        [Fact]
        public void WithHydrostaticPressureMthChoosesTheMethod()
        {
            var results = Design(12, w => { w.HYD = 1; w.Mth = 1; }, new[] { -3.5, 0.45, 0.2, 0, 0, 0, 2 });
            Assert.Equal("Eq. 6.43", Equation(results.CombinedWHydroCapacities.CombinedAxialBendingWithHydro, 0));
            Assert.Null(results.CombinedWOHydroCapacities.Critical);
            // The hoop stress p D / 2t against its capacity.
            Assert.Equal(2 * 0.508 / 0.04, results.HydrostaticCapacities.HydrostaticCapacity[0].Demand, 9);

            // Without Mth, HYD=1 cites Eq. 6.50 instead of Eq. 6.43.
            results = Design(12, w => w.HYD = 1, new[] { -3.5, 0.45, 0.2, 0, 0, 0, 2 });
            Assert.Equal("Eq. 6.50", Equation(results.CombinedWHydroCapacities.CombinedAxialBendingWithHydro, 0));
        }

        [Fact]
        public void HighShearReducesTheMomentCapacity()
        {
            var results = Design(12, null, new[] { 2.5, 0.8, 0, 1.5 }, new[] { 2.5, 0.8, 0, 0.5 }, new[] { 2.5, 0.8, 0, 1.5, 0, 0.01 });
            ICapacityList interaction = results.CombinedShearBendingCapacities.CombinedBendingShear;
            double shear = results.ShearCapacities.ShearCapacity[0].Value, bending = results.BendingCapacities.BendingCapacity[0].Value;
            // Shear 1.5 counts as high and reduces the moment capacity by √(1.4 − V / Vcap),
            // citing Eq. 6.31.
            Assert.Equal(0.8 / Math.Sqrt(1.4 - 1.5 / shear) / bending, interaction[0].Value, 9);
            Assert.Equal("Eq. 6.31", Equation(interaction, 0));
            // Shear 0.5 leaves the plain ratio M / Mcap.
            Assert.Equal(0.8 / bending, interaction[1].Value, 9);
            Assert.Equal("Eq. 6.32", Equation(interaction, 1));
            // Torsion always cites the reduced moment capacity's equation.
            Assert.Equal("Eq. 6.32", Equation(interaction, 2));
        }

        [Fact]
        public void BendingAndShearAreCheckedAgainstTheResultantOfBothAxes()
        {
            var results = Design(12, null, new[] { 2.5, 0.6, 0.8, 0.3, 0.4 });
            // The demands are resultants: √(0.6² + 0.8²) = 1.0 and √(0.3² + 0.4²) = 0.5.
            Assert.Equal(1.0, results.BendingCapacities.BendingCapacity[0].Demand, 9);
            Assert.Equal(0.5, results.ShearCapacities.ShearCapacity[0].Demand, 9);
        }

        [Fact]
        public void ASlenderWallIsWarnedOnceAndOtherShapesAreRefused()
        {
            var wrapper = new CNORSOKSteelDesignWrapperClass();
            wrapper.AssignSection("P1000x12", 1.0, 0.012);
            wrapper.Area = 0.0372;
            wrapper.Fyld = 355;
            wrapper.Est = 210000;
            wrapper.CreateDesignMemder(12);
            wrapper.AddForceID(1);
            wrapper.Ps = -1;
            wrapper.AddForceID(2);
            wrapper.Mr = 0.5;
            wrapper.DesignMemberWithForceList();
            // Warning 100 appears once even though two forces were designed.
            Assert.Equal(new[] { 100 }, wrapper.Results.Warnings);

            var code = NORSOKSteelDesign.NORSOKSteelDesign.GetNORSOK_N_004Code();
            // An angle section makes CreateMember throw a plain Exception that names the shape.
            var e = Assert.Throws<Exception>(() => code.CreateMember(Sections.CreateL("L", 0.1, 0.1, 0.01, 0.015), code.CreateMaterial("S355"), 5));
            Assert.Equal("The section type Angle is not supported by NORSOK Design.", e.Message);
        }
    }
}
