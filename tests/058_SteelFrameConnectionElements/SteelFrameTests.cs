using System;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using Start.Commands;
using Xunit;
using Elements = SteelFrameConnectionElements.SteelFrameConnectionElements;

namespace Tests.SteelFrameTests
{
    /// <summary>The jobs of 058 as the start's command joins them, on the example catalog (kip, inch).</summary>
    [Collection("Start console")]
    public class SteelFrameTests
    {
        private static string Example() => StartConsole.Example("steel_frame.txt");

        private static string[] CatalogLines()
        {
            var words = new[] { "database", "table", "section", "material", "bolt", "weld", "anchor" };
            return File.ReadAllLines(Example()).Where(l => words.Contains(l.Split(' ')[0])).ToArray();
        }

        private static string Run(params string[] lines)
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, CatalogLines().Concat(lines));
            try { return StartConsole.Run(Part058.Run, input); }
            finally { File.Delete(input); }
        }

        /// <summary>The catalog of the example, as the framework holds it for the joints.</summary>
        private static IConnectionDatabase Catalog()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var cdf = new CDF();
            new Part032.Catalog(CatalogLines()).Fill(cdf.Database);
            return (IConnectionDatabase)cdf.Database;
        }

        [Fact]
        public void ExampleRunsEveryJob()
        {
            string input = Example(), dxf = Path.GetTempFileName();
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part058.Run(new[] { input, dxf })); }
            finally { Console.SetOut(old); }
            string text = output.ToString();
            Assert.Contains("loaded Steel frame connections: 0 connection classes", text);
            Assert.Contains("> labels", text);
            Assert.Contains("0\nLINE\n", File.ReadAllText(dxf).Replace("\r", "").Replace(" ", ""));
            File.Delete(dxf);
        }

        [Fact]
        public void ModelJointsOfEachKindAndTheirComparison()
        {
            string output = Run("modeljoints 2 W18X35 W14X90 A992");
            Assert.Contains("7 ModelJointGirderBeam: BeamToGirder; assigner: no template of the joint's connector types among 0", output);
            Assert.Contains("13 ModelJointHXB: HorizontalXBraces", output);
            Assert.Contains("the same joint as another like it True, as one whose beam is W14X90 False", output);
        }

        /// <summary>A design plug-in's connection class attribute, as 001 declares its classes.</summary>
        private class ClassAttribute : SteelFrameConnectionClassAttribute
        {
            public ClassAttribute(string Connector) : base(Connector, "BeamToGirder", "test") { }
            public override string DesignStandard => "test";
        }

        private class ClassData : IConnectionClassData
        {
            public ClassData(string Connector) { ConnectionClass = new ClassAttribute(Connector); }
            public string ClassName => "Test";
            public string Acronym => "T";
            public string MainPageUrl => "";
            public string ModelJointTypeName => "";
            public string ModelJointDesignParametersTypeName => "";
            public string ModelJointName => "";
            public string ModelJointAcronym => "";
            public string FeatureID => "";
            public ConnectionClassAttribute ConnectionClass { get; }
        }

        [Fact]
        public void AssignersFollowTheTemplatesConnectorTypes()
        {
            IConnectionDatabase database = Catalog();
            var factory = new Elements();
            factory.Initialize(null, database);
            var joint = ((ISteelFrameConnectionElements)factory).ModelJointFactory.CreateModelJointGirderBeam(1, ((ISteelFrameConnectionElements)factory).ModelJointFactory.CreateDesignLoadsInformation(1), false);
            var shear = new ConnectionClassTemplate(new ClassData("Shear"), "shear", null);
            var gusset = new ConnectionClassTemplate(new ClassData("Gusset"), "gusset", null);
            var combined = new ConnectionClassTemplate(new ClassData("Combined"), "combined", null);
            // A gusset template is no use at a beam-to-girder joint; shear alone gets one slot per kind.
            IAssigner assigner = joint.CreateAssigner(new[] { shear, gusset });
            Assert.Equal("OneOfEachTypeAssigner", assigner.GetType().Name);
            Assert.Single(assigner.ValidTemplates);
            // With a combined template beside shear, any passing design of either kind will do.
            assigner = joint.CreateAssigner(new[] { shear, combined, gusset });
            Assert.Equal("FirstGoodOfAnyTypeAssigner", assigner.GetType().Name);
            Assert.Equal(2, assigner.ValidTemplates.Length);
            Assert.Throws<NoTemplateMatchesRequiredModelJointConnectorTypes>(() => joint.CreateAssigner(new[] { gusset }));
        }

        [Fact]
        public void SinglePlateGeometryPartsAndChecks()
        {
            string output = Run("singleplate W18X35 W14X90 A992 3/4-A325-N E70XX 4 3 1.5 0.375", "singleplate W18X35 W14X90 A992 3/4-A325-N E70XX 6 3 1.5 0.375");
            // 3 spaces of 3 and two 1.5 edges; a = 3 plus the 1.5 edge; centred: (17.7 - 12) / 2.
            Assert.Contains("plate PL 3/8x4 1/2x12: length 12, width 4.5, bolt line to weld line 3, top edge to plate 2.85", output);
            Assert.Contains("members compatible True, plate fits in the beam True", output);
            // Grip 0.3 web + 0.375 plate; the plate welded on both faces for its length.
            Assert.Contains("part: bolts 3/4-A325-N, 4 x 1, length 0.675", output);
            Assert.Contains("part: weld E70XX, length 24, size 0.25", output);
            // Six rows make the plate 18 long, past the beam's T of 15.5.
            Assert.Contains("members compatible True, plate fits in the beam False", output);
        }

        [Fact]
        public void DrawingsThroughTheHostCallbackAndTheDxfWriter()
        {
            string output = Run("standardtee W18X35 W14X90 WT6X13 A992 3/4-A325-N 3 3 1.5");
            Assert.Contains("3D drawing calls: DrawBolt 9, DrawSectionI 2, DrawSectionT 1", output);
            Assert.Contains("DXF detail: 90 commands, 7 dimensions", output);
        }

        [Fact]
        public void StandardTeeSizesAndParts()
        {
            string output = Run("standardtee W18X35 W14X90 WT6X13 A992 3/4-A325-N 3 3 1.5");
            // Setback at least the tee's k; grips tw 0.23 + web 0.3 and tf 0.38 + column flange 0.71.
            Assert.Contains("tee WT6X13: length 9, setback 0.68, stem bolt grip 0.53, flange bolt grip 1.09, top edge to tee 4.35", output);
            Assert.Equal(2, output.Split('\n').Count(l => l.Contains("part: bolts 3/4-A325-N, 3 x 1, length 1.09")));
        }

        [Fact]
        public void BoltGroupsAgainstTheAiscTables()
        {
            string output = Run("boltgroup 1 3 3 3 10 3", "boltgroup 2 3 3 3 10 3");
            // AISC Manual Tables 7-6 and 7-7 (3 in pitch, 3 in gage, ex = 3 in, n = 3): C = 1.75 and 3.68.
            Assert.Contains("C = 1.754", output);
            Assert.Contains("C = 3.676", output);
            // Elastic: 10/3 down and 30 * 3 / 18 across at the end bolts; 10/6 + 30 * 1.5 / 49.5 down, 30 * 3 / 49.5 across.
            Assert.Contains("polar inertia 18, largest bolt force 6.009", output);
            Assert.Contains("polar inertia 49.5, largest bolt force 3.153", output);
        }

        [Fact]
        public void ASingleBoltTakesTheLoadDirectly()
        {
            // One bolt has no polar inertia: it carries the 10 kip load alone, with no moment share.
            Assert.Contains("elastic: polar inertia 0, largest bolt force 10", Run("boltgroup 1 1 3 3 10 3"));
        }

        [Fact]
        public void TheMomentLoadsTheBoltsOnTheLoadSide()
        {
            // Two bolts 3 apart, 10 kip down 3 right of their centre: 5 each direct, and the clockwise
            // moment of 30 adds 30 x 1.5 / 4.5 = 10 down on the right bolt and 10 up on the left one.
            var bolts = new[] { new SteelFrameConnectionElements.Calculators.RBolt(0, 0), new SteelFrameConnectionElements.Calculators.RBolt(3, 0) };
            var engine = new SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod(bolts,
                new[] { new SteelFrameConnectionElements.Calculators.Force(4.5, 0, 10, -Math.PI / 2) });
            Assert.Equal(15.0, engine[1].Magnitud, 6);
            Assert.Equal(5.0, engine[0].Magnitud, 6);
        }

        [Fact]
        public void ACoupleLoadsTheBoltsWithItsMoment()
        {
            // 10 kip up at the left bolt and 10 down at the right one, 3 apart: no net force, but the clockwise
            // moment of 30 puts 30 x 1.5 / 4.5 = 10 up on the left bolt and 10 down on the right one.
            var bolts = new[] { new SteelFrameConnectionElements.Calculators.RBolt(0, 0), new SteelFrameConnectionElements.Calculators.RBolt(3, 0) };
            var engine = new SteelFrameConnectionElements.Calculators.BoltGroupEngineElasticMethod(bolts, new[] {
                new SteelFrameConnectionElements.Calculators.Force(0, 0, 10, Math.PI / 2), new SteelFrameConnectionElements.Calculators.Force(3, 0, 10, -Math.PI / 2) });
            Assert.Equal(10.0, engine[0].y, 6);
            Assert.Equal(-10.0, engine[1].y, 6);
        }

        [Fact]
        public void WhitmoreWidthSpreadsThirtyDegrees()
        {
            Assert.Contains("Whitmore width 8.66", Run("whitmore 9 6"));
        }

        [Fact]
        public void BasePlateBearingUniaxialAndBiaxial()
        {
            string output = Run("baseplate 14 14 5 5 0.6 8 2 -100 -1000 0", "baseplate 14 14 5 5 0.6 8 2 -100 -600 600");
            Assert.Contains("bearing length 5.349, concrete stress 3.921, neutral axis at 0 degrees, anchor forces -23.406, -23.406, 0, 0", output);
            Assert.Contains("neutral axis at -45 degrees, anchor forces -21.519, -2.798, 0, -2.798", output);
        }

        [Fact]
        public void EndPlateAndFlangeSpliceSizes()
        {
            // Extended both ways: d 17.7 plus twice the 1.5 to the bolt row and the 1.5 edge; two 1.5 edges and the 5.5 gage;
            // three outer rows add twice two 3 in spaces.
            string plates = Run("endplate W18X35 3/4-A325-N 1 1 1.5", "endplate W18X35 3/4-A325-N 3 1 1.5");
            Assert.Contains("plate height 23.7, width 8.5", plates);
            Assert.Contains("plate height 35.7, width 8.5", plates);
            IConnectionDatabase database = Catalog();
            var splice = new BeamFlangeSpliceJoint
            {
                Setback = 0.5, LeftBeamSection = database.Sections["W18X35"], RightBeamSection = database.Sections["W18X35"],
                TopFlangeBoltLongitudinalDistanceToMemberEnd = 2, TopFlangeUniformBoltNcols = 4, TopFlangeUniformBoltNrows = 4,
                TopFlangeUniformBoltsLongitudinalSpacing = 3, TopFlangeUniformBoltsLongitudinalEdgeDistance = 1.5,
                TopFlangeUniformBoltsTransversalSpacing = 3, TopFlangeUniformBoltsTransversalEdgeDistance = 1.5, TopFlangeUniformBoltsTransverseCrossoverDistance = 5,
            };
            // 2 x (2 + 9 + 1.5) + 0.5; the bolt width 2 x (1.5 + 3 + 2.5) = 14 capped by the 6 in flange.
            Assert.Equal(25.5, splice.TopPlateLength, 6);
            Assert.Equal(6.0, splice.TopPlateWidth, 6);
        }

        [Fact]
        public void OptimizerFindsTheFewestRows()
        {
            // phi Rn = 0.75 x 54 x 0.442 = 17.9 kip a bolt: 60 kip needs 4 rows.
            Assert.Contains("4 rows of 3/4-A325-N (phi Rn 17.901 each) for 60: ratio 0.838", Run("optimize 3/4-A325-N 60"));
        }

        [Fact]
        public void LabelsAndBitmapNames()
        {
            string output = Run("labels");
            Assert.Contains("BeamToGirder: Beam to girder", output);
            Assert.Contains("base plate bitmap: BasePlateShapeHSSCirc.bmp", output);
        }

        [Fact]
        public void ClipAnglesTakeTheLongerBoltPatternOrTheUserLength()
        {
            IConnectionDatabase database = Catalog();
            var beam = new TGenericPlate { tp = 0.5 };
            var angles = new TClipAngleGussetConnectorDXF(beam, new TGenericPlate { tp = 0.71 }, ConnectorPosition.RightColumn,
                BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.None)
            {
                Section = database.Sections["L4X4X3/8"], AngleBeamNrow = 3, AngleBeamSpaV = 3, AngleBeamLeV = 1.25, AngleSupportNrow = 4, AngleSupportSpaV = 3, AngleSupportLeV = 1.5,
            };
            angles.UpdateData();
            Assert.Equal(12.0, angles.AngleLength, 6);
            // Through both angles and the gusset between them; one angle and the column flange.
            Assert.Equal(1.25, angles.AngleBeam.BoltLength, 6);
            Assert.Equal(1.085, angles.AngleSupport.BoltLength, 6);
            angles.UseUserLength = true;
            angles.UserLength = 8.5;
            Assert.Equal(8.5, angles.AngleLength, 6);
        }

        [Fact]
        public void SupportEdgeDistanceTakesTheEccentricityOnce()
        {
            IConnectionDatabase database = Catalog();
            // A user's edge distance of 2 less the 0.5 eccentricity, however often the connector updates.
            var bolted = new TDirectlyBoltedConnectorDXF(new TGenericPlate(), new TGenericPlate { PlateType = ConnectionTypes.Bolted }) { LeH = 2, HorizontalEccentricity = 0.5 };
            bolted.UpdateData();
            bolted.UpdateData();
            Assert.Equal(1.5, bolted.SupportPlate.LeH, 6);
            // The end plate's support edge is set anew on each update: (14.5 - 5.5) / 2 less the 0.5.
            var endPlate = new TEndPlateConnectorDXF(new TGenericPlate { Section = database.Sections["W18X35"] },
                new TGenericPlate { Section = database.Sections["W14X90"], PlateType = ConnectionTypes.Bolted }) { EndPlateSupportSpaH = 5.5, HorizontalEccentricity = 0.5 };
            endPlate.UpdateData();
            endPlate.UpdateData();
            Assert.Equal(4.0, endPlate.SupportPlate.LeH, 6);
        }

        [Fact]
        public void PanelZoneArmsDoublersAndDiagonal()
        {
            IConnectionDatabase database = Catalog();
            var joint = new PRConnectorJoint
            {
                SupportPositionType = JointType.BeamToColumnFlange, BeamSection = database.Sections["W18X35"], SupportSection = database.Sections["W14X90"],
                PRConnectorSectionAngle = database.Sections["L4X4X3/8"], IsAngle = PRConnectorType.Angle, PRConnectorLength = 6,
                TransverseStiffenersLocation = TransverseStiffenerLocation.Both, WebPanelZoneStiffenersType = WebStiffenerType.Doubler,
            };
            joint.UpdateData();
            // The PR angle's leg is outside the flanges: arm 17.7 + 0.375; continuity plates default to the column's
            // outstand (14.5 - 0.44) / 2, its clear depth 14 - 2 x 0.71 and the beam flange 0.425, and the flush doubler
            // stops at them.
            Assert.Equal(18.075, joint.PanelZoneStiffenerLength + 0.425, 6);
            Assert.Equal(Math.Sqrt(12.58 * 12.58 + 18.075 * 18.075), joint.DiagonalStiffenerLength, 6);
            Assert.Equal(14.0 - 2 * 0.71, joint.TransStiffenerLength, 6);
        }

        [Fact]
        public void BeamWebBoltsShowEndOnInTheLateralView()
        {
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            var plate = new TGenericPlate { PlateType = ConnectionTypes.Bolted, b = 4.5, L = 12, tp = 0.375, nrow = 4, ncol = 1, SpaV = 3, LeV = 1.5, LeH = 1.5, BoltLength = 0.675 };
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            plate.Bolt = Catalog().Bolts["3/4-A325-N"];
            new TDxfBoltedForBeamWeb(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), plate, null, 0).DrawLateralView();
            Assert.Equal(4, drawer.Commands.Count(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Circle));
        }

        [Fact]
        public void EndPlateFrontViewDrawsEveryBoltGroup()
        {
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var section = new SteelFrameConnectionElements.Design.SectionIInfo(Catalog().Sections["W18X35"], BuiltUpIFlangePosition.None);
            var plate = new SteelFrameConnectionElements.Definitions.Connectors.RPlateDrawingInfo(section, 23.7, 8.5, 0.75, 3, 0, 0,
                BuiltUpIFlangePosition.None, MemberSectionType.Prismatic, PlateDirection.BeamAligned);
            // Two bolts above the top flange and two below it.
            var groups = new[] { new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(new MathExtensions.XYZ.xyz(-2.75, 10.35), 2, 1, 0.75, 5.5, 3, 1.5),
                new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(new MathExtensions.XYZ.xyz(-2.75, 7.35), 2, 1, 0.75, 5.5, 3, 1.5) };
            new TRectangularEndPlateDrawDXF(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), groups, new[] { 1.5, 1.5 }, new WeldTypeDraw[0], plate, null, 0, false,
                EndPlateDXFValiables.Default).DrawDxf(SteelFrameConnectionElements.ViewType.Front, false);
            Assert.Equal(4, drawer.Commands.Count(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.SolidCircle));
        }

        [Fact]
        public void EndPlateOuterGroupsPublishTheirOwnSpacing()
        {
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var section = new SteelFrameConnectionElements.Design.SectionIInfo(Catalog().Sections["W18X35"], BuiltUpIFlangePosition.None);
            var plate = new SteelFrameConnectionElements.Definitions.Connectors.RPlateDrawingInfo(section, 35.7, 8.5, 0.75, 3, 0, 0,
                BuiltUpIFlangePosition.None, MemberSectionType.Prismatic, PlateDirection.BeamAligned);
            // Two rows in each group: top outer, top inner, bottom inner, bottom outer.
            var groups = new[] { 13.35, 4.35, -7.35, -16.35 }.Select(y => new SteelFrameConnectionElements.Drawing._3D.RBoltsGroup(new MathExtensions.XYZ.xyz(-2.75, y), 2, 2, 0.75, 5.5, 3, 1.5)).ToArray();
            var published = new System.Collections.Generic.List<int>();
            new TRectangularEndPlateDrawDXF(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), groups, new[] { 1.5, 1.5, 1.5, 1.5 }, new WeldTypeDraw[0], plate,
                (location, name, pre, post) => published.Add(name), 0, false, EndPlateDXFValiables.Default).DrawDxf(SteelFrameConnectionElements.ViewType.Lateral, false);
            // The spacings of the outer groups go out under their own names (91 top, 94 bottom), beside the inner ones (92, 93).
            Assert.Equal(new[] { 91, 92, 93, 94 }, published.Where(n => n >= 91 && n <= 94).OrderBy(n => n));
        }

        [Fact]
        public void WeldedFlangePlateSpliceShowsTheBoltsOfBothPlatesEndOn()
        {
            var database = Catalog();
            var joint = new FlangePlateBeamSpliceSimpleJoint
            {
                BeamSection = database.Sections["W18X35"], BeamMaterial = database.Materials["A992"], FlangePlateMaterial = database.Materials["A992"],
                Bolts = database.Bolts["3/4-A325-N"], FlangePlateNcol = 4, FlangePlateNrow = 2, FlangePlateSpaTransversal = 3, FlangePlateSpaLongitudinal = 3,
                FlangePlateSpaTransversalBetweenGroups = 3, FlangePlateSpaLongitudinalBetweenGroups = 4, FlangePlateThickness = 0.5,
                FlangePlateLeLongitudinal = 1.5, FlangePlateLeTransversal = 1.5, FlangePlateWeld = database.Welds["E70XX"], FlangePlateWeldSize = 0.25,
                WeldedAtOneSide = true, FlangePlateLengthOnWeldedSide = 6, FlangePlateBoltGroupDistanceToCenter = 2, Setback = 0.5,
            };
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            joint.RenderDxf(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), 0);
            // Bolts seen from the side: one row group per plate in elevation (2 + 2), and in the end view both halves
            // of the columns on the top plate as on the bottom one (2 x 2 + 2 x 2).
            double length = 0.5 + 0.425 + 0.75;
            Assert.Equal(12, drawer.Commands.Count(c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Lines && c.LineStyle == Bentley.SXPlatform.Core.Drawing.LineStyles.DashDot
                && c.VertexLocations.Length == 2 && Math.Abs(Math.Sqrt(Math.Pow(c.VertexLocations[1].x - c.VertexLocations[0].x, 2) + Math.Pow(c.VertexLocations[1].y - c.VertexLocations[0].y, 2)) - length) < 1e-6));
        }

        [Fact]
        public void BottomViewDashesTheEdgeOfTheTopFlangeCopedLonger()
        {
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            var section = new SteelFrameConnectionElements.Design.SectionIInfo(Catalog().Sections["W18X35"], BuiltUpIFlangePosition.None);
            // Top cope 4 long, bottom cope 2: seen from below, the full section begins at 0.5 + 4 where the top flange, hidden
            // above the bottom one, ends.
            new SteelFrameConnectionElements.Drawing.Members.TDxfBeam(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer), section, 30,
                new SteelFrameConnectionElements.Drawing.RDrawingCoped(1, 4, 1, 2), 0.5, 0, 0, BuiltUpIFlangePosition.None).DrawBottomView();
            Assert.Contains(drawer.Commands, c => c.Mode == Bentley.SXPlatform.Core.Drawing.Element.Lines && c.LineStyle == Bentley.SXPlatform.Core.Drawing.LineStyles.Dash
                && c.VertexLocations.All(v => Math.Abs(v.x - 4.5) < 1e-9));
        }

        [Fact]
        public void PlateWithoutCornerClipsDrawsOneOutlineInTheTopView()
        {
            var drawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer();
            new SteelFrameConnectionElements.Drawing.Plate.TRectangularPlateWithCornerClipsDXF(new SteelFrameConnectionElements.Drawing.Dxf.Dxf(drawer),
                0.5, 4, 10, 0, 0, CornerClip.None).Draw(SteelFrameConnectionElements.ViewType.Top);
            var outline = drawer.Commands.Single().VertexLocations;
            Assert.Equal(10, outline.Max(v => v.x) - outline.Min(v => v.x), 6);
        }

        [Fact]
        public void ACentredPlateReachingIntoTheTopCopeDoesNotFit()
        {
            IConnectionDatabase database = Catalog();
            // Top-aligned on the W14X90 girder, the W12X26 is coped 0.9 + 12.2 / 2 - 11.25 / 2 = 1.375 deep at its
            // top, which leaves its web up to 6.1 - 1.375 = 4.725 above the centre; the centred plate of 3 rows,
            // 3.5 apart, is 10 long and reaches 5.
            var joint = new SinglePlateJoint
            {
                SupportPositionType = JointType.BeamToGirder, BeamSection = database.Sections["W12X26"], SupportSection = database.Sections["W14X90"],
                BeamMaterial = database.Materials["A992"], SupportMaterial = database.Materials["A992"], Material = database.Materials["A992"],
                BoltsPlate = database.Bolts["3/4-A325-N"], BoltsBeam = database.Bolts["3/4-A325-N"], SinglePlateWeld = database.Welds["E70XX"], SinglePlateWeldSize = 0.25,
                BeamConnectionType = ConnectionTypes.Bolted, SupportConnectionType = ConnectionTypes.Welded, SinglePlateNrow = 3, SinglePlateNcol = 1,
                SinglePlateSpaV = 3.5, SinglePlateLeV = 1.5, SinglePlateLeH = 1.5, SinglePlateTp = 0.375, Setback = 0.5, PosOfConnection = ConnectionPosition.CenterLocated,
            };
            joint.AdjustGeometry();
            joint.UpdateData();
            Assert.Equal(1.375, joint.TopCopeDepth, 6);
            Assert.False(joint.CheckConnectorFitInBeam());
        }

        /// <summary>The host's 3D drawing callback, keeping the Z of each move the plug-in makes.</summary>
        private class TranslationRecorder : System.Runtime.Remoting.Proxies.RealProxy
        {
            public readonly System.Collections.Generic.List<double> Z = new System.Collections.Generic.List<double>();
            public TranslationRecorder() : base(typeof(SteelFrameConnectionElements.Drawing._3D.IDrawing3DCallback)) { }
            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
                if (call.MethodName == "Translate" && call.ArgCount == 3)
                    Z.Add((double)call.Args[2]);
                return new System.Runtime.Remoting.Messaging.ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void SinglePlateSupportWeldStandsOnThePlate()
        {
            var database = Catalog();
            var joint = new SinglePlateJoint
            {
                SupportPositionType = JointType.BeamToColumnFlange, BeamSection = database.Sections["W18X35"], SupportSection = database.Sections["W14X90"],
                BeamMaterial = database.Materials["A992"], SupportMaterial = database.Materials["A992"], Material = database.Materials["A992"],
                BoltsPlate = database.Bolts["3/4-A325-N"], BoltsBeam = database.Bolts["3/4-A325-N"], SinglePlateWeld = database.Welds["E70XX"], SinglePlateWeldSize = 0.25,
                BeamConnectionType = ConnectionTypes.Bolted, SupportConnectionType = ConnectionTypes.Welded, SinglePlateNrow = 4, SinglePlateNcol = 1,
                SinglePlateSpaV = 3, SinglePlateLeV = 1.5, SinglePlateLeH = 1.5, SinglePlateTp = 0.375, Setback = 0.5, PosOfConnection = ConnectionPosition.CenterLocated,
            };
            joint.AdjustGeometry();
            joint.UpdateData();
            // A 0.5 in beam thickness given by the user, over the 0.3 in web: plate and support weld both at (0.5 + 0.375) / 2.
            joint.UserBeamThickness = 0.5;
            var recorder = new TranslationRecorder();
            joint.Render3D(new SteelFrameConnectionElements.Drawing._3D.d3d((SteelFrameConnectionElements.Drawing._3D.IDrawing3DCallback)recorder.GetTransparentProxy()), false);
            Assert.Equal(2, recorder.Z.Count(z => Math.Abs(z - 0.4375) < 1e-9));
        }

        [Fact]
        public void FlushedRowsStandApartFromTheInnerRows()
        {
            // A flush plate counts its flushed rows (1 + 1), an extended one its inner rows (2 + 2): setting one keeps the other.
            var plate = new TMomentEndPlateJointData { Bolts = Catalog().Bolts["3/4-A325-N"], BEPlateType = ExtendedPlateConfiguration.Flush, Ncol = 2,
                InnerTopBoltNrow = 2, InnerBottomBoltNrow = 2, InnerTopBoltRowFlushed = 1, InnerBottomBoltRowFlushed = 1 };
            Assert.Equal(2, plate.GetBoltGroupElementReportInfo("", "", false, 0.71, MemberSectionType.Prismatic)[0].RowCount);
            plate.BEPlateType = ExtendedPlateConfiguration.ExtendedBoth;
            Assert.Equal(4, plate.GetBoltGroupElementReportInfo("", "", false, 0.71, MemberSectionType.Prismatic)[0].RowCount);
        }
    }
}
