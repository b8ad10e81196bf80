using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using AASHTOConnectionDesign;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using AASHTOConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Start.Commands;
using Xunit;

namespace Tests.AASHTOSpliceTests
{
    /// <summary>
    /// 001: the web and flange splices designed from the start's example, and the AASHTO LRFD 6.13
    /// rules they rest on, checked by hand (kip, inch; 7/8 in A325 bolt: Ab = 0.6013 in2, Pt = 39 kip).
    /// </summary>
    [Collection("Start console")]
    public class AASHTOSpliceTests
    {
        private static string Example() => StartConsole.Example("aashto_splices.txt");

        private static string Run(params string[] args) => StartConsole.Run(Part001.Run, args);

        private static DesignCodeAASHTO Code(AASHTODesignCode Edition)
        {
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            return new DesignCodeAASHTO(new DesignParametersAASHTO { DesignCode = Edition });
        }

        [Fact]
        public void StartDesignsAndOptimizesTheExampleSplices()
        {
            string dir = Path.Combine(Path.GetTempPath(), "aashto_splices");
            Directory.CreateDirectory(dir);
            string output = Run(Example(), dir);
            // Web splice, two 3/8 in plates, 8 rows by 2 columns each side, Strength I.
            Assert.Contains("Bentley.AASHTO.WebSplicePlate \"Web-G1\": valid", output);
            // Composite girder, n = 29000 / 3605: CG below the top of the steel 1.591 in (n) and 7.938 in (3n).
            Assert.Contains("CG from Top of TOPFL (in): | 17.95 | 14.974 | 14.974 | 1.591 | 7.938", output);
            // Vu = 1.25 40 + 1.25 8 + 1.5 6 + 1.75 60 = 174 kip < 0.5 phi_v Vn = 250 kip: Vuw = 1.5 Vu.
            Assert.Contains("V_uw = 1.5*V_u = 1.5*174 kip = 261 kip", output);
            // Bolt shear, threads included, two shear planes: 0.38 Ab Fub Ns = 54.84 kip, phi_s = 0.80.
            Assert.Contains("R_n = 0.38 A_b F_ub N_s = 0.38 * 0.6013 in2 * 120 kip/in2 * 2 = 54.84 kip", output);
            Assert.Contains("R_r = φ_s R R_n = 0.8 * 1 * 54.84 kip = 43.872 kip", output);
            // Slip, standard holes, class B, two slip planes: Kh Ks Ns Pt = 1.0 0.50 2 39 = 39 kip.
            Assert.Contains("R_n = K_h K_s N_s P_t = 1 * 0.5 * 2 * 39 kip = 39 kip", output);
            // Bearing on the 5/8 in web, end clear distance 1.75 - 15/32 = 1.281 in < 2d: 1.2 Lc t Fu.
            Assert.Contains("R_n = 1.2 L_c t F_u = 1.2 * 1.281 in * 0.625 in * 65 kip/in2 = 62.461 kip", output);
            string[] status = output.Split('\n').Where(l => l.Contains(": status ")).ToArray();
            Assert.Equal(4, status.Length);
            Assert.Contains("status NoGood, critical ratio 1.655, load 0, governing check ShearResistancePosFlex Left", status[0]);
            // Optimized: more bolt columns and a thicker plate; the plate's flexure still governs.
            Assert.Contains("Total Number of Horz. Cols: 8", output);
            Assert.Contains("status NoGood, critical ratio 1.201", status[1]);
            // Flange splice, outside and inside plates, 4 rows by 3 columns each side.
            Assert.Contains("Bentley.AASHTO.FlangeSplicePlate \"Flange-G1\": valid", output);
            // Its composite section's factored lateral moment, reported as a moment.
            Assert.Contains("Factored Lateral Moment with positive LL = 0 kip*in\n            \n            f_c = P_u/A_g", output);
            // Under the negative live load the slab is in tension: the top flange is taken on the steel and rebar section
            // and is in tension, 4.702 ksi (as in the web splice), 37.5 ksi on its 8.49 in2, 318.363 kip.
            Assert.Contains("0 | Strength-I | False | True | True | 4.702 | 1 | 1 | 37.5 | 8.49 | 318.363 | 0 | 0 | 159.182 | 159.182 | False", output);
            // Its second combination is Fatigue I (load type 3): the inner plates' stress range, 131.214 kip over
            // 2 x 5 x 0.75 in2 = 17.495 ksi, against the 16 ksi threshold of the plates' detail.
            Assert.Contains("PL 3/4x12x20: status NoGood, critical ratio 1.093, load 1, governing check BottomFlangeInnerPlateFatigueResistance", status[2]);
            Assert.Contains("status OK, critical ratio 0.911, load 1", status[3]);
            // Each optimized splice saved as a connection file and read back the same.
            Assert.Contains("Web-G1.ctx, reloaded: the same data", output);
            Assert.Contains("Flange-G1.ctx, reloaded: the same data", output);
            // With its left plate's width read back from the optimized joint: 1.75 + 3 x 3 + 1.5 in.
            Assert.Contains("LMemberPlateBoltsNcol=4", File.ReadAllText(Path.Combine(dir, "Web-G1.ctx")));
            Assert.Contains("LPlateB=12.25 in", File.ReadAllText(Path.Combine(dir, "Web-G1.ctx")));
            // And drawn: the web plate's 8 rows by 8 columns of bolts in elevation; each flange's 4 rows by 3 columns
            // on both sides of the splice in plan and in the plate's detail.
            Assert.Contains("Web-G1.dxf: 360 lines, 64 circles", output);
            Assert.Contains("Flange-G1.dxf: 446 lines, 96 circles", output);
        }

        [Fact]
        public void StartListsTheInputErrorsOfAnInvalidSpliceAndDesignsTheNext()
        {
            string input = Path.GetTempFileName();
            string[] example = File.ReadAllLines(Example());
            var invalid = example.SkipWhile(l => l != "flange").Select(l => l.Replace("Name=Flange-G1", "Name=F").Replace("TopFlangeUniformBoltNcols=3", "TopFlangeUniformBoltNcols=0"));
            File.WriteAllLines(input, example.TakeWhile(l => l != "web").Concat(invalid).Concat(example.SkipWhile(l => l != "web").TakeWhile(l => l != "flange")));
            try
            {
                string output = Run(input);
                Assert.Contains("\"F\": not valid\n  Bolt columns: Must be an integer of 2 or more\n  not designed", output);
                Assert.Contains("status NoGood, critical ratio 1.655, load 0", output);
            }
            finally { File.Delete(input); }
        }

        [Fact]
        public void EveryBoltBearsOnTheOutsidePlateThicknessInItsTotalBearing()
        {
            string input = Path.GetTempFileName();
            string[] example = File.ReadAllLines(Example());
            File.WriteAllLines(input, example.TakeWhile(l => l != "web").Concat(example.SkipWhile(l => l != "flange").Select(l => !l.StartsWith("set Name=") ? l
                : l.Replace("2016_Interims", "2017_8") + " TopFlangeInsidePlateThickness=0.5 in BottomFlangeInsidePlateThickness=0.5 in")));
            try
            {
                // 3/4 in outside plate, 4 rows: an end bolt, Lc = 1.75 - 15/32 in, 0.8 x 1.2 Lc t Fu = 59.963 kip, and two
                // inner bolts, Lc = 3 - 15/16 in > 2d, 0.8 x 2.4 d t Fu = 81.9 kip: (59.963 + 2 x 81.9) x 4 = 895.05 kip.
                string output = Run(input);
                Assert.Contains("TotalBearResistanceOnTopOuterPlatesLRFD8: 272.883 / 895.05", output);
                Assert.Contains("TotalBearResistanceOnBottomOuterPlatesLRFD8: 272.883 / 895.05", output);
            }
            finally { File.Delete(input); }
        }

        [Fact]
        public void TheBottomFlangeForceIsSplitBetweenTheBottomPlates()
        {
            string input = Path.GetTempFileName();
            string[] example = File.ReadAllLines(Example());
            File.WriteAllLines(input, example.TakeWhile(l => l != "web").Concat(example.SkipWhile(l => l != "flange").Select(l => !l.StartsWith("set Name=") ? l
                : l + " BottomFlangeInsidePlateThickness=0.375 in")));
            try
            {
                // Inside plates 2 x 5 x 3/8 in against the 12 x 3/4 in outside plate: the bottom flange's 318.363 kip go by the
                // plates' lever arms, 179.046 kip to the inside plates and the rest, 139.317 kip, to the outside plate.
                Assert.Contains("= 318.363 kip\n            [Tensile]\n            Horizontal Force on outer plate = 139.317 kip\n"
                    + "            Horizontal Force on Inner plate = 179.046 kip", Run(input));
            }
            finally { File.Delete(input); }
        }

        [Fact]
        public void TheNegativeLiveLoadTakesTheMaximumLiveLoadFactor()
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, File.ReadAllLines(Example()).Select(l => l.Replace("LLMin=1.75", "LLMin=1").Replace("LLMin=1.5", "LLMin=1")));
            try
            {
                // A lower minimum live load factor changes nothing: the negative live load, like the positive one, takes
                // 1.75 in Strength I (bottom flange 0.9 4.641 + 0.9 0.9955 + 0.65 0.7964 - 1.75 7.964 = -8.346 ksi) and 1.5 in
                // Fatigue I, so the web splice, the flange splice's design forces and its fatigue ranges stay as they were.
                string output = Run(input);
                int flange = output.IndexOf("Bentley.AASHTO.FlangeSplicePlate");
                Assert.Contains("Left Bottom flange factored bending stress under negative LL = (1.0/1.00) * 0.90 * 4.641 kip/in2 + (1.0/1.00) * 0.90 * 0.9955 kip/in2"
                    + " + (1.0/1.00) * 0.65 * 0.7964 kip/in2 + 1.00 * 0.00 * 0 kip/in2 + 1.00 * 1.75 * -7.964 kip/in2 = -8.346 kip/in2", output.Substring(0, flange));
                Assert.Contains("0 | Strength-I | False | True | False | -8.346 | 1 | 1 | 37.5 | 11.28 | -423 | 1 | 0 | -211.5 | -211.5 | False", output.Substring(flange));
                Assert.Contains("PL 3/4x12x20: status NoGood, critical ratio 1.093, load 1, governing check BottomFlangeInnerPlateFatigueResistance", output);
            }
            finally { File.Delete(input); }
        }

        /// <summary>The host's 3D drawing callback (the framework's and 058's, as 046's drawer), counting the primitives drawn.</summary>
        private class DrawingRecorder : RealProxy, IRemotingTypeInfo
        {
            public readonly Dictionary<string, int> Calls = new Dictionary<string, int>();
            public DrawingRecorder() : base(typeof(IDrawing3DCallback)) { }
            public string TypeName { get; set; }
            public bool CanCastTo(Type type, object o) => true;
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Calls[call.MethodName] = (Calls.TryGetValue(call.MethodName, out int n) ? n : 0) + 1;
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void AFlangeSpliceIsDrawnIn3DWithItsPlatesAndBolts()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var cdf = new CDF();
            new Part032.Catalog(File.ReadAllLines(Example()).Where(l => l.Length > 0 && new[] { "database", "table", "section", "material", "bolt" }.Contains(l.Split(' ')[0])).ToArray()).Fill(cdf.Database);
            cdf.LoadStructuralType(typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).Assembly.Location, typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).FullName);
            cdf.LoadComponent(typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).Assembly.Location, typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).FullName);
            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.FlangeSplicePlate");
            var splice = (FlangeSplicePlate)connections[id];
            splice.LeftBeamSection = splice.RightBeamSection = "W36X150";
            splice.TopFlangeUniformBolts = splice.BottomFlangeUniformBolts = "7/8-A325";
            splice.TopFlangeUniformBoltNrows = splice.BottomFlangeUniformBoltNrows = 4;
            splice.TopFlangeUniformBoltNcols = splice.BottomFlangeUniformBoltNcols = 3;

            var recorder = new DrawingRecorder();
            connections.Render3D(id, (IDrawing3DCallback)recorder.GetTransparentProxy(), true);
            // Each flange: its outside plate in quarters and its two inside plates in halves, either side of the
            // splice; 2 x 3 bolts in each quarter.
            Assert.Equal(16, recorder.Calls["DrawPlate"]);
            Assert.Equal(48, recorder.Calls["DrawBolt"]);
            // Up to the outside plate on the top flange: half of the 35.9 in depth and 0.75 in.
            connections.Render3DLimits(id, out _, out _, out _, out _, out double top, out _);
            Assert.Equal(18.7, top, 6);
        }

        /// <summary>A host's values of one load combination, as the design program hands them in (kip, inch).</summary>
        private class HostArray : IDoubleArray, IIntArray
        {
            private readonly double mValue;
            public HostArray(double Value) { mValue = Value; }
            double IDoubleArray.this[int Index] { get { return mValue; } set { } }
            int IIntArray.this[int Index] { get { return (int)mValue; } set { } }
            public int Length { get { return 1; } }
        }

        /// <summary>The host's girder forces by load case and their factors: DC1 and live load moments, Strength I factors.</summary>
        private class HostBeam : IBeamAASHTO, IForcesAASHTO
        {
            public IForcesAASHTO Forces { get { return this; } }
            private static HostArray A(double Value) { return new HostArray(Value); }
            public IDoubleArray Eta => A(1); public IIntArray LoadType => A(0); public IIntArray Composite => A(0);
            public IDoubleArray V2DC1 => A(40); public IDoubleArray M22TopDC1 => A(0); public IDoubleArray M22BottomDC1 => A(0); public IDoubleArray M33DC1 => A(2400);
            public IDoubleArray V2DC2 => A(0); public IDoubleArray M22TopDC2 => A(0); public IDoubleArray M22BottomDC2 => A(0); public IDoubleArray M33DC2 => A(0);
            public IDoubleArray V2DW => A(0); public IDoubleArray M22TopDW => A(0); public IDoubleArray M22BottomDW => A(0); public IDoubleArray M33DW => A(0);
            public IDoubleArray V2FSW => A(0); public IDoubleArray M22TopFSW => A(0); public IDoubleArray M22BottomFSW => A(0); public IDoubleArray M33FSW => A(0);
            public IDoubleArray V2LLPos => A(60); public IDoubleArray M22TopLLPos => A(0); public IDoubleArray M22BottomLLPos => A(0); public IDoubleArray M33LLPos => A(6000);
            public IDoubleArray V2LLNeg => A(-15); public IDoubleArray M22TopLLNeg => A(0); public IDoubleArray M22BottomLLNeg => A(0); public IDoubleArray M33LLNeg => A(-4800);
            public IDoubleArray MinFactorDC1 => A(0.9); public IDoubleArray MaxFactorDC1 => A(1.25); public IDoubleArray MinFactorDC2 => A(0.9); public IDoubleArray MaxFactorDC2 => A(1.25);
            public IDoubleArray MinFactorDW => A(0.65); public IDoubleArray MaxFactorDW => A(1.5); public IDoubleArray MinFactorFSW => A(0); public IDoubleArray MaxFactorFSW => A(0);
            public IDoubleArray MinFactorLL => A(1.75); public IDoubleArray MaxFactorLL => A(1.75);
            public IDoubleArray AlphaTopPos => A(1); public IDoubleArray AlphaBottomPos => A(1); public IDoubleArray AlphaTopNeg => A(1); public IDoubleArray AlphaBottomNeg => A(1);
        }

        [Fact]
        public void ASpliceTakesItsGirdersAndLoadsFromTheHostsModelJoint()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var words = new[] { "database", "table", "section", "material", "bolt" };
            var cdf = new CDF();
            new Part032.Catalog(File.ReadAllLines(Example()).Where(l => l.Length > 0 && words.Contains(l.Split(' ')[0])).ToArray()).Fill(cdf.Database);
            var elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).Assembly.Location,
                typeof(SteelFrameConnectionElements.SteelFrameConnectionElements).FullName);
            var aashto = (IAASHTOConnectionDesign)cdf.LoadComponent(typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).Assembly.Location,
                typeof(AASHTOConnectionDesign.AASHTOConnectionDesign).FullName);
            var factory = elements.ModelJointFactory;
            IModelJointBeamSplice joint = factory.CreateModelJointBeamSplice(1, factory.CreateDesignLoadsInformation(1));
            joint.LoadsData.Assign(0, "Strength-I", DesignLoadType.dltStrength);
            foreach (IBeam beam in new[] { joint.LeftBeam, joint.RightBeam })
            {
                beam.Section = "W36X150";
                beam.Material = "A709-50";
            }
            IModelJointDesignSupportBeam design = aashto.ModelJointFactory.CreateModelJointDesignSupportBeamMomentAASHTO();
            design.Beam = new HostBeam();
            joint.DesignParameters = design;

            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.WebSplicePlate");
            Assert.Null(connections.AssignModelJoint(id, joint));
            var splice = (WebSplicePlate)connections[id];
            Assert.Equal("W36X150", splice.RMemberSection);
            Assert.Equal("A709-50", splice.LeftBeamMaterial);
            // The host's forces and factors become the splice's load combination.
            Assert.Equal(1, splice.Loads.Count);
            Assert.Equal("Strength-I", splice.Loads[0].Description);
            Assert.Equal(6000, splice.Loads[0].M33LLPositive.ToDouble(), 6);
            Assert.Equal(1.75, splice.Loads[0].LLMax);
            Assert.NotNull(connections.Design(id));

            // A tapered girder is refused, with the reason.
            joint.LeftBeam.MemberType = MemberSectionType.Tapered;
            IErrors errors = connections.AssignModelJoint(id, joint);
            Assert.Equal("Connection supports only prismatic members", Assert.Single(Enumerable.Range(0, errors.Count).Select(i => errors[i])));
        }

        [Fact]
        public void BoltShearResistanceFollowsTheEditionTheThreadsAndTheJointLength()
        {
            var interims = Code(AASHTODesignCode.AASHTO_10_LRFD_2016_Interims);
            var eighth = Code(AASHTODesignCode.AASHTO_10_LRFD_2017_8);
            // 6.13.2.7: 0.48 (threads excluded) and 0.38 (included) Ab Fub Ns; 0.56 and 0.45 from the 8th edition.
            Assert.Equal(0.48 * 0.60132 * 120, interims.BoltedConnectionNominalResistance(true, BoltGrade.A325, 0.875, 1), 2);
            Assert.Equal(0.38 * 0.60132 * 120, interims.BoltedConnectionNominalResistance(false, BoltGrade.A325, 0.875, 1), 2);
            Assert.Equal(0.56 * 0.60132 * 120 * 2, eighth.BoltedConnectionNominalResistance(true, BoltGrade.A325, 0.875, 2), 2);
            Assert.Equal(0.45 * 0.60132 * 150, eighth.BoltedConnectionNominalResistance(false, BoltGrade.A490, 0.875, 1), 2);
            // A325 over 1 in: Fub 105 ksi before the 8th edition, 120 ksi after.
            Assert.Equal(105, interims.BoltTensileStrength(BoltGrade.A325, 1.125), 6);
            Assert.Equal(120, eighth.BoltTensileStrength(BoltGrade.A325, 1.125), 6);
            // phi_s 0.80 (0.75 for A307); a long joint in tension takes 0.80 Rn past 50 in (0.83 past 38 in, 8th).
            Assert.Equal(0.80 * 100, interims.BoltedConnectionFactoredResistance(BoltGrade.A325, 100, 1, 40, true), 6);
            Assert.Equal(0.80 * 0.80 * 100, interims.BoltedConnectionFactoredResistance(BoltGrade.A325, 100, 1, 60, true), 6);
            Assert.Equal(0.80 * 100, interims.BoltedConnectionFactoredResistance(BoltGrade.A325, 100, 1, 60, false), 6);
            Assert.Equal(0.80 * 0.83 * 100, eighth.BoltedConnectionFactoredResistance(BoltGrade.A325, 100, 1, 40, true), 6);
            Assert.Equal(0.75 * 0.9 * 100, interims.BoltedConnectionFactoredResistance(BoltGrade.A307, 100, 0.9, 10, true), 6);
        }

        [Fact]
        public void SlipResistanceTakesKhKsAndThePretensionOfTheTables()
        {
            var interims2015 = Code(AASHTODesignCode.AASHTO_10_LRFD_2015_Interims);
            var interims = Code(AASHTODesignCode.AASHTO_10_LRFD_2016_Interims);
            var eighth = Code(AASHTODesignCode.AASHTO_10_LRFD_2017_8);
            // Rn = Kh Ks Ns Pt (6.13.2.8-1).
            Assert.Equal(1.0 * 0.50 * 2 * 39, interims.BoltSlipResistance(HoleTypes.Standard, SurfaceConditionClass.Class_B, 0.875, BoltGrade.A325, 2), 6);
            Assert.Equal(0.85 * 0.33 * 39, interims2015.BoltSlipResistance(HoleTypes.Oversized, SurfaceConditionClass.Class_A, 0.875, BoltGrade.A325, 1), 6);
            Assert.Equal(0.85 * 0.30 * 39, interims.BoltSlipResistance(HoleTypes.ShortSlotted, SurfaceConditionClass.Class_C, 0.875, BoltGrade.A325, 1), 6);
            Assert.Equal(0.60 * 0.45 * 39, interims.BoltSlipResistance(HoleTypes.LongSlotted, SurfaceConditionClass.Class_D, 0.875, BoltGrade.A325, 1), 6);
            // Pt: A490 1 in 64 kip; A325 1 1/8 in 56 kip, 64 kip from the 8th edition.
            Assert.Equal(0.50 * 64, interims.BoltSlipResistance(HoleTypes.Standard, SurfaceConditionClass.Class_B, 1.0, BoltGrade.A490, 1), 6);
            Assert.Equal(0.50 * 56, interims.BoltSlipResistance(HoleTypes.Standard, SurfaceConditionClass.Class_B, 1.125, BoltGrade.A325, 1), 6);
            Assert.Equal(0.50 * 64, eighth.BoltSlipResistance(HoleTypes.Standard, SurfaceConditionClass.Class_B, 1.125, BoltGrade.A325, 1), 6);
        }

        [Fact]
        public void BearingBlockShearAndPlateResistances()
        {
            var code = Code(AASHTODesignCode.AASHTO_10_LRFD_2016_Interims);
            // 6.13.2.9: 2.4 d t Fu where the clear distance is at least 2d, else 1.2 Lc t Fu; phi_bb 0.80.
            Assert.Equal(2.4 * 0.875 * 0.625 * 65, code.NominalBoltBearingResistanceAtBoltHoles(0.875, 1.75, 0.625, 65), 6);
            Assert.Equal(1.2 * 1.28125 * 0.625 * 65, code.NominalBoltBearingResistanceAtBoltHoles(0.875, 1.28125, 0.625, 65), 6);
            Assert.Equal(0.80 * 62.5, code.FactoredBoltBearingResistanceAtBoltHoles(62.5), 6);
            // 6.13.4-1: phi_bs Rp min(0.58 Fu Avn + Fu Atn, 0.58 Fy Avg + Fu Atn): rupture, then yielding governs.
            Assert.Equal(0.80 * (0.58 * 65 * 11.6016 + 65 * 2.3203), code.FactoredBlockShearResistance(1, 65, 11.6016, 2.3203, 50, 16.875), 6);
            Assert.Equal(0.80 * (0.58 * 50 * 10 + 65 * 2), code.FactoredBlockShearResistance(1, 65, 10, 2, 50, 10), 6);
            // 6.13.5.3: phi_v 0.58 Fy Avg and phi_vu 0.58 Rp Fu Avn; tension phi_y Fy; compression phi_c Fy.
            Assert.Equal(1.00 * 0.58 * 50 * 18, code.FactoredShearYieldingGrossArea(50, 18), 6);
            Assert.Equal(0.80 * 0.58 * 65 * 12.375, code.FactoredShearRuptureNetArea(1, 65, 12.375), 6);
            Assert.Equal(0.95 * 50, code.FactoredTensileFlexureYeidingStress(50), 6);
            Assert.Equal(0.90 * 50, code.FactoredCompressiveFlexureYeidingStress(50, true), 6);
            Assert.Equal(0.95 * 50, Code(AASHTODesignCode.AASHTO_10_LRFD_2017_8).FactoredCompressiveFlexureYeidingStress(50, true), 6);
        }

        [Fact]
        public void SpliceDesignForcesOfTheWebAndTheFlanges()
        {
            var code = Code(AASHTODesignCode.AASHTO_10_LRFD_2016_Interims);
            // 6.13.6.1.4b: Vuw = 1.5 Vu below 0.5 phi_v Vn, else the mean of Vu and phi_v Vn.
            Assert.Equal(1.5 * 174, code.WebPlateDesignShear(174, 500), 6);
            Assert.Equal((300 + 500) / 2.0, code.WebPlateDesignShear(300, 500), 6);
            // 6.13.6.1.4c-1: Fcf = (|fcf / Rh| + alpha phi_f Fyf) / 2, at least 0.75 alpha phi_f Fyf.
            Assert.Equal((40 + 50) / 2.0, code.ControllingFlangeDesignStress(40, 1, 1, 50, 0.75), 6);
            Assert.Equal(0.75 * 50, code.ControllingFlangeDesignStress(21.044, 1, 1, 50, 0.75), 6);
            Assert.Equal(37.5 / 21.044, code.ControllingFlangeDesignStressRatio(37.5, 21.044), 6);
            // C6.13.6.1.4b: Muw = tw D^2 / 12 |Rh Fcf - Rcf fncf|, Huw = tw D / 2 (Rh Fcf + Rcf fncf).
            double Rcf = 37.5 / 21.044;
            Assert.Equal(0.625 * 34.02 * 34.02 / 12 * Math.Abs(37.5 + Rcf * 6.792), code.WebPlateDesignMoment(0.625, 34.02, 1, 37.5, Rcf, -6.792), 6);
            Assert.Equal(0.625 * 34.02 / 2 * (37.5 - Rcf * 6.792), code.WebPlateDesignHorizontalForce(0.625, 34.02, 1, 37.5, Rcf, -6.792), 6);
        }

        [Fact]
        public void SpacingEdgeDistanceAndHoleLimits()
        {
            var code = Code(AASHTODesignCode.AASHTO_10_LRFD_2016_Interims);
            // 6.13.2.6: spacing at least 3d, sealing pitch 4 + 4t at most 7 in, edges from the table and at most 8t, 5 in.
            Assert.Equal(2.625, code.GetMinBoltSpacing(0.875), 6);
            Assert.Equal(5.5, code.GetMaxBoltSpacing(0.375), 6);
            Assert.Equal(7.0, code.GetMaxBoltSpacing(1.0), 6);
            Assert.Equal(1.5, code.GetMinEndDistance(0.875, true), 6);
            Assert.Equal(1.125, code.GetMinEndDistance(0.875, false), 6);
            Assert.Equal(3.0, code.GetMaxEndDistance(0.375), 6);
            Assert.Equal(5.0, code.GetMaxEndDistance(1.0), 6);
            // Table 6.13.2.4.2-1: standard 15/16 in, oversize 1 1/16 in for a 7/8 in bolt; 1 1/4 in for 1 in.
            Assert.Equal(0.9375, code.GetMaxBoltHoleDia(0.875, true), 6);
            Assert.Equal(1.0625, code.GetMaxBoltHoleDia(0.875, false), 6);
            Assert.Equal(1.25, code.GetMaxBoltHoleDia(1.0, false), 6);
        }
    }
}
