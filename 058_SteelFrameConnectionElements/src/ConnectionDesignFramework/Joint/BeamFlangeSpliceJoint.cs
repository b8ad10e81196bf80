/*
 * Builds the parts list and the 3D and DXF drawings for a bolted splice of two girders' top and
 * bottom flanges. Each flange's settings live in its own FlangePlates object, which keeps both a
 * uniform and a staggered bolt layout. GetLayouts picks the ones the bolt configuration uses, and
 * that choice drives plate length, plate width, bolt groups and bolt drawing alike.
 * AssignConnectionElementList, Render3D, RenderDxf and Drawing3DLimits each build a new
 * FlangeSpliceProperties from the sections, alignment and plate thicknesses. From it they read
 * bolt lengths, filler thicknesses and plate levels. Plate sizes are recomputed on every read and
 * nothing is cached, so a setter change shows at the next call. Only the element list checks that
 * both sections are set; the drawing and limits code reads their depths directly.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Calculators;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelFrameConnectionElements.Plates;

    /// <summary>
    /// Bolted field splice of the flanges of two girders (the flange half of a girder splice; the
    /// web is spliced by the BSShearPlateJoint). Each flange gets an outside splice plate and,
    /// with interior plates, two inside plates, one each side of the web; the bolts on each side
    /// of the splice are laid out uniformly, staggered or both. Fillers make up a difference in
    /// flange thickness, as the flange splice properties work out.
    /// </summary>
    public class BeamFlangeSpliceJoint : SteelFrameJoint
    {
        /// <summary>
        /// One flange's bolt layout: rows across the flange, columns along the girder on each side
        /// of the splice.
        /// </summary>
        private class BoltLayout
        {
            /// <summary>
            /// Null means this layout adds no bolt groups to the list or the drawings, though its
            /// dimensions still count toward plate length and width.
            /// </summary>
            public Bolt Bolt;
            /// <summary>
            /// Total rows across the flange, split over both sides of the web. The width uses Nrows
            /// / 2.0, and each drawn quarter takes the integer Nrows / 2, so 5 rows count as 2.5 in
            /// the width but are drawn as 2.
            /// </summary>
            public int Nrows;
            /// <summary>
            /// Columns along the girder on one side of the splice. The same count is repeated on
            /// the other side.
            /// </summary>
            public int Ncols;
            public double LongitudinalSpacing;
            public double TransversalSpacing;
            public double LongitudinalEdgeDistance;
            public double TransversalEdgeDistance;
            /// <summary>
            /// Gap between the two innermost rows, which straddle the web. Half of it lies on each
            /// side of the plate's centre line.
            /// </summary>
            public double TransverseCrossoverDistance;
        }

        /// <summary>
        /// One flange's splice plates.
        /// </summary>
        private class FlangePlates
        {
            /// <summary>
            /// Uniform by default, so only the Uniform layout counts until the configuration is
            /// changed.
            /// </summary>
            public FlangeSpliceBoltConfiguration BoltConfiguration = FlangeSpliceBoltConfiguration.Uniform;
            public readonly BoltLayout Uniform = new BoltLayout();
            /// <summary>
            /// Both layouts are always present and keep their values when the configuration
            /// changes; GetLayouts alone decides which are used.
            /// </summary>
            public readonly BoltLayout Staggered = new BoltLayout();
            /// <summary>
            /// Measured along the girder from the girder end to the first bolt column. Plate length
            /// and bolt positions both start from it.
            /// </summary>
            public double BoltLongitudinalDistanceToMemberEnd;
            public Material OutsideMaterial;
            public double OutsideThickness;
            public HoleTypes OutsideHoleType;
            public SlotDirection OutsideSlotDirection = SlotDirection.TransverseToForce;
            public Material InsideMaterial;
            public double InsideThickness;
            /// <summary>
            /// Used as given for the inside plates. Unlike the outside plate, it is not limited to
            /// the flange width.
            /// </summary>
            public double InsideWidth;
            public HoleTypes InsideHoleType;
            public SlotDirection InsideSlotDirection = SlotDirection.TransverseToForce;
            public HoleTypes BeamHoleType;
            public SlotDirection BeamSlotDirection = SlotDirection.TransverseToForce;
        }

        /// <summary>
        /// Readonly instances: the public properties change their fields but never swap the
        /// objects.
        /// </summary>
        private readonly FlangePlates m_top = new FlangePlates();
        private readonly FlangePlates m_bottom = new FlangePlates();
        private Section m_leftBeamSection;
        private Section m_rightBeamSection;
        private Material m_leftBeamMaterial;
        private Material m_rightBeamMaterial;
        /// <summary>
        /// Passed only to FlangeSpliceProperties, which uses it to work out plate levels, fillers
        /// and bolt lengths.
        /// </summary>
        private SpliceGirderAlignment m_girderAlignment = SpliceGirderAlignment.Centered;
        /// <summary>
        /// When false, no inside plates are listed, and the inside plate drawing info is null.
        /// </summary>
        private bool m_hasInteriorPlates;
        /// <summary>
        /// Gap between the two girder ends. Plate length adds it once; drawings shift each girder
        /// and bolt group by half of it.
        /// </summary>
        private double m_setback;

        /// <summary>
        /// The layouts that set the plate: the uniform one, the staggered one, or the larger of
        /// the two when both are used.
        /// </summary>
        private static BoltLayout[] GetLayouts(FlangePlates Plates)
        {
            switch (Plates.BoltConfiguration)
            {
                case FlangeSpliceBoltConfiguration.Staggered:
                    return new[] { Plates.Staggered };
                case FlangeSpliceBoltConfiguration.Combined:
                    // Combined returns both layouts, so the plate takes the larger extent of the
                    // two and each side gets two bolt groups.
                    return new[] { Plates.Uniform, Plates.Staggered };
                default:
                    // Uniform, and any other value, uses the uniform layout alone.
                    return new[] { Plates.Uniform };
            }
        }

        /// <summary>
        /// Each half of the plate reaches from the splice (half the gap between the girder ends)
        /// over the distance to the first bolt line and the bolt columns to the end edge distance:
        /// e.g. gap 0.5, 2 in to the member end, 4 columns at 3 and 1.5 edge give
        /// 2 × (0.25 + 2 + 9 + 1.5) = 25.5.
        /// </summary>
        private double GetPlateLength(FlangePlates Plates)
        {
            double Half = 0.0;
            foreach (BoltLayout Layout in GetLayouts(Plates))
            {
                // Layouts whose Bolt is null still count here.
                Half = Math.Max(Half, Plates.BoltLongitudinalDistanceToMemberEnd + (Layout.Ncols - 1) * Layout.LongitudinalSpacing + Layout.LongitudinalEdgeDistance);
            }
            // Doubling covers both sides of the splice, and the setback is added once for the gap
            // between them.
            return 2.0 * Half + m_setback;
        }

        /// <summary>
        /// The bolt rows lie half each side of the web, the crossover between them: the width is
        /// two edge distances, the spacings and the crossover, but no wider than the narrower
        /// flange. E.g. 4 rows at 3, crossover 5, edges 1.5 give 2 × (1.5 + 3 + 2.5) = 14.
        /// </summary>
        private double GetPlateWidth(FlangePlates Plates, bool Top)
        {
            double Width = 0.0;
            foreach (BoltLayout Layout in GetLayouts(Plates))
            {
                // Each layout proposes its own width, and the widest one wins.
                Width = Math.Max(Width, 2.0 * (Layout.TransversalEdgeDistance + (Layout.Nrows / 2.0 - 1.0) * Layout.TransversalSpacing + Layout.TransverseCrossoverDistance / 2.0));
            }
            foreach (Section Girder in new[] { m_leftBeamSection, m_rightBeamSection })
            {
                if (Girder != null)
                {
                    // Clamped to the narrower flange of the two girders; a missing girder is
                    // skipped. For example, a 14 bolt width on flanges of 12 and 16 gives 12.
                    Width = Math.Min(Width, Top ? Girder.bfTop : Girder.bfBot);
                }
            }
            return Width;
        }

        private string GetMaterialName(Material Value)
        {
            // Gives an empty name for an unset material, so the parts list still gets a string.
            return Value == null ? string.Empty : Value.Name;
        }

        private FlangeSpliceProperties CreateSpliceProperties()
        {
            // Built from the current state on every call, so thickness or section changes take
            // effect right away. Both sections are passed without a null check.
            return new FlangeSpliceProperties(new SectionIInfo(m_leftBeamSection, BuiltUpIFlangePosition.None), new SectionIInfo(m_rightBeamSection, BuiltUpIFlangePosition.None),
                m_girderAlignment, m_hasInteriorPlates, m_top.OutsideThickness, m_top.InsideThickness, m_bottom.OutsideThickness, m_bottom.InsideThickness);
        }

        private void AddFlange(TConnectionElementList List, FlangePlates Plates, bool Top, double LeftBoltLength, double RightBoltLength)
        {
            string Connector = LocationDescriptors.Description(Top ? LocationDescriptors.Top : LocationDescriptors.Bottom);
            // Reads the public properties, which recompute length and width from the same
            // FlangePlates object.
            double Length = Top ? TopPlateLength : BottomPlateLength;
            double Width = Top ? TopPlateWidth : BottomPlateWidth;
            List.AddPlate(GetMaterialName(Plates.OutsideMaterial), PlateTools.BuildPlateDescription(Length, Width, Plates.OutsideThickness), Length, Width, Plates.OutsideThickness, Connector, ElementLocations.Outside);
            if (m_hasInteriorPlates)
            {
                // Two inside plates, one on each side of the web, both the same size.
                for (int i = 0; i < 2; i++)
                {
                    List.AddPlate(GetMaterialName(Plates.InsideMaterial), PlateTools.BuildPlateDescription(Length, Plates.InsideWidth, Plates.InsideThickness), Length, Plates.InsideWidth, Plates.InsideThickness, Connector, ElementLocations.Inside);
                }
            }
            // For a Combined configuration, each side gets two bolt groups, one per layout.
            foreach (BoltLayout Layout in GetLayouts(Plates))
            {
                if (Layout.Bolt == null)
                {
                    continue;
                }
                // Left girder bolts go to the beam side with the left bolt length. The next line
                // puts right girder bolts on the support side with the right length.
                List.AddBoltGroup(Layout.Bolt.Name, Layout.Bolt.Grade, Layout.Nrows, Layout.Ncols, LeftBoltLength, Layout.Bolt.Diameter, Connector, Top ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
                List.AddBoltGroup(Layout.Bolt.Name, Layout.Bolt.Grade, Layout.Nrows, Layout.Ncols, RightBoltLength, Layout.Bolt.Diameter, Connector, Top ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom);
            }
        }

        /// <summary>
        /// A filler on the thinner flange's side, as wide and half as long as the splice plate.
        /// </summary>
        private void AddFiller(TConnectionElementList List, double Thickness, double Length, double Width, Material Value, string Location)
        {
            // The tolerance test leaves out zero and near-zero fillers, i.e. flanges of equal
            // thickness.
            if (Thickness > MathExtensions.MathEx.ZERO)
            {
                // Half the plate length, because a filler sits under one side of the splice only.
                // For example, a plate 25.5 long gives a filler 12.75 long.
                List.AddPlate(GetMaterialName(Value), PlateTools.BuildPlateDescription(Length / 2.0, Width, Thickness), Length / 2.0, Width, Thickness, LocationDescriptors.Description(0), Location);
            }
        }

        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // The base entries are always added; the flange parts follow only when both sections
            // are set.
            base.AssignConnectionElementList(ConnectionElementList);
            if (m_leftBeamSection == null || m_rightBeamSection == null)
            {
                return;
            }
            // One FlangeSpliceProperties object serves all the calls below, so the bolt lengths
            // and filler thicknesses agree with each other.
            FlangeSpliceProperties Splice = CreateSpliceProperties();
            AddFlange(ConnectionElementList, m_top, true, Splice.LeftTopBoltLength, Splice.RightTopBoltLength);
            AddFlange(ConnectionElementList, m_bottom, false, Splice.LeftBottomBoltLength, Splice.RightBottomBoltLength);
            // Fillers take the outside plate's material and go on each girder's side of the
            // flange. The tolerance check in AddFiller drops the ones that aren't needed.
            AddFiller(ConnectionElementList, Splice.LeftOuterTopFillerThickness, TopPlateLength, TopPlateWidth, m_top.OutsideMaterial, ElementLocations.BeamSideTop);
            AddFiller(ConnectionElementList, Splice.RightOuterTopFillerThickness, TopPlateLength, TopPlateWidth, m_top.OutsideMaterial, ElementLocations.SupportSideTop);
            AddFiller(ConnectionElementList, Splice.LeftOuterBottomFillerThickness, BottomPlateLength, BottomPlateWidth, m_bottom.OutsideMaterial, ElementLocations.BeamSideBottom);
            AddFiller(ConnectionElementList, Splice.RightOuterBottomFillerThickness, BottomPlateLength, BottomPlateWidth, m_bottom.OutsideMaterial, ElementLocations.SupportSideBottom);
        }

        /// <summary>
        /// The drawers take a quarter of a flange's outside plate: across the girder half the
        /// plate's width (their length) and along it half its length (their width).
        /// </summary>
        private PlateDrawingInfo CreateOutsidePlateDrawingInfo(FlangePlates Plates, bool Top)
        {
            // Example: a plate 25.5 long and 14 wide is drawn as 7 by 12.75. The half-length still
            // includes half the setback.
            return new PlateDrawingInfo(GetPlateWidth(Plates, Top) / 2.0, GetPlateLength(Plates) / 2.0, Plates.OutsideThickness, 0, 0, CornerClip.None, Plates.OutsideHoleType, Plates.OutsideSlotDirection);
        }

        private PlateDrawingInfo? CreateInsidePlateDrawingInfo(FlangePlates Plates)
        {
            if (!m_hasInteriorPlates)
            {
                return null;
            }
            // The inside plate width is passed whole, not halved; only the length is halved.
            return new PlateDrawingInfo(Plates.InsideWidth, GetPlateLength(Plates) / 2.0, Plates.InsideThickness, 0, 0, CornerClip.None, Plates.InsideHoleType, Plates.InsideSlotDirection);
        }

        /// <summary>
        /// The bolts of one quarter of the plate: half the rows across the flange, from the
        /// crossover outwards (the first quadrant) or mirrored from the plate's far edge (the fourth),
        /// and the columns along the girder from the member end.
        /// </summary>
        private BoltGroupInfo? CreateBoltGroupInfo(FlangePlates Plates, BoltLayout Layout, bool Top, bool FirstQuadrant, double BoltLength)
        {
            // Array.Exists compares by reference, so a layout the configuration doesn't use gives
            // null. For example, Staggered gives null while the configuration is Uniform.
            if (Layout.Bolt == null || !Array.Exists(GetLayouts(Plates), Used => Used == Layout))
            {
                return null;
            }
            int Rows = Layout.Nrows / 2;
            // First quadrant: rows start at half the crossover from the centre line. Otherwise
            // they are laid out back from the plate's half width. For example, width 14, crossover
            // 5 and 2 rows at 3 give 2.5 and 7 - 2.5 - 3 = 1.5. That equals the edge distance when
            // the width was not clamped.
            double Across = FirstQuadrant ? Layout.TransverseCrossoverDistance / 2.0
                : GetPlateWidth(Plates, Top) / 2.0 - Layout.TransverseCrossoverDistance / 2.0 - (Rows - 1) * Layout.TransversalSpacing;
            // Along the girder, the first column sits at half the setback plus the distance to the
            // member end, e.g. 0.25 + 2 = 2.25. The holes take the outside plate's hole type.
            return new BoltGroupInfo(Layout.Bolt, new xyz(m_setback / 2.0 + Plates.BoltLongitudinalDistanceToMemberEnd, Across), Rows, Layout.Ncols,
                Layout.TransversalSpacing, Layout.LongitudinalSpacing, BoltLength, Layout.Bolt.Diameter, Plates.OutsideHoleType, Plates.OutsideSlotDirection);
        }

        private SectionIInfo CreateLeftSection()
        {
            return new SectionIInfo(m_leftBeamSection, BuiltUpIFlangePosition.None);
        }

        private SectionIInfo CreateRightSection()
        {
            return new SectionIInfo(m_rightBeamSection, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Each girder is drawn two depths long, shifted by half the setback, as the web splice
        /// draws them.
        /// </summary>
        private RDrawingBeamData CreateLeftDrawingBeamData()
        {
            // Reads m_leftBeamSection.Depth directly, so the left section must be set first.
            return new RDrawingBeamData(CreateLeftSection(), new REccentricity(0, 0, 0), 2 * m_leftBeamSection.Depth, m_setback / 2, 0, 0, false, 1, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private RDrawingBeamData CreateRightDrawingBeamData()
        {
            // Same as the left girder but with index 2. The right section must be set.
            return new RDrawingBeamData(CreateRightSection(), new REccentricity(0, 0, 0), 2 * m_rightBeamSection.Depth, m_setback / 2, 0, 0, false, 2, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private void Draw3DMembers(Id3d d3d)
        {
            // Push and Pop keep each girder's translation from reaching the other drawing or the
            // connectors.
            d3d.PushMatrix();
            d3d.Translate(m_setback / 2.0, 0, 0);
            new TBeam3DDrawingShapeI(d3d, CreateRightDrawingBeamData()).Draw(0.0, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(-m_setback / 2.0, 0, 0);
            // The left girder is turned 180° so that its end faces the right girder across the
            // setback.
            new TBeam3DDrawingShapeI(d3d, CreateLeftDrawingBeamData()).Draw(180.0, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// One flange's plates and bolts: the drawer lays the outside plate on its plane with the
        /// flange below it, so the plane is turned onto the flange's outer face (up for the top
        /// flange, down for the bottom one) and the inside plates sit under the flange.
        /// </summary>
        private void Draw3DFlange(Id3d d3d, FlangePlates Plates, bool Top, FlangeSpliceProperties Splice)
        {
            double Outer = Top ? Splice.OuterTopPlateY : Splice.OuterBottomPlateY;
            double Inner = Top ? Splice.InnerTopPlateY : Splice.InnerBottomPlateY;
            double LeftBoltLength = Top ? Splice.LeftTopBoltLength : Splice.LeftBottomBoltLength;
            double RightBoltLength = Top ? Splice.RightTopBoltLength : Splice.RightBottomBoltLength;
            d3d.PushMatrix();
            // Moves the origin to the outside plate's level given by the splice properties before
            // rotating the plane onto the flange face.
            d3d.Translate(0, Outer, 0);
            d3d.RotateAboutX(Top ? -90 : 90);
            // The bolt groups come in mirrored pairs: first quadrant with the right bolt length,
            // fourth with the left, first with the left and fourth with the right, each as a
            // uniform and staggered pair. Unused layouts arrive as null. The gap between outside
            // and inside plate levels is passed as an absolute value, so the order of the two
            // levels doesn't matter.
            new FlangeSpliceConnectorDraw3D(d3d, CreateOutsidePlateDrawingInfo(Plates, Top), CreateInsidePlateDrawingInfo(Plates),
                CreateBoltGroupInfo(Plates, Plates.Uniform, Top, true, RightBoltLength), CreateBoltGroupInfo(Plates, Plates.Staggered, Top, true, RightBoltLength),
                CreateBoltGroupInfo(Plates, Plates.Uniform, Top, false, LeftBoltLength), CreateBoltGroupInfo(Plates, Plates.Staggered, Top, false, LeftBoltLength),
                CreateBoltGroupInfo(Plates, Plates.Uniform, Top, true, LeftBoltLength), CreateBoltGroupInfo(Plates, Plates.Staggered, Top, true, LeftBoltLength),
                CreateBoltGroupInfo(Plates, Plates.Uniform, Top, false, RightBoltLength), CreateBoltGroupInfo(Plates, Plates.Staggered, Top, false, RightBoltLength),
                Math.Abs(Outer - Inner), Plates.BoltConfiguration).Draw();
            d3d.PopMatrix();
        }

        private void Draw3DConnectors(Id3d d3d)
        {
            // Computed once and shared by both flanges, so top and bottom use the same plate
            // levels and bolt lengths.
            FlangeSpliceProperties Splice = CreateSpliceProperties();
            Draw3DFlange(d3d, m_top, true, Splice);
            Draw3DFlange(d3d, m_bottom, false, Splice);
        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // The girders are optional; the splice plates and bolts are always drawn.
            if (DrawMembers)
            {
                Draw3DMembers(d3d);
            }
            Draw3DConnectors(d3d);
        }

        /// <summary>
        /// The girders' views first, whose positions the splice plates' views are placed by; then
        /// the top and bottom plates in plan, elevation and section, with their bolts and fillers.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            var Members = new BeamSpliceJointDXF(Dxf, new TBeamSpliceMembersDataToDraw(CreateRightDrawingBeamData(), CreateLeftDrawingBeamData()), 0.0, OnDxfVariable)
            {
                ShowDetailView = false
            };
            // Must run before the connector is built, because the connector reads
            // Members.ViewPositionsDXF.
            Members.DrawDxf(0);

            FlangeSpliceProperties Splice = CreateSpliceProperties();
            // Right section before left, matching the order of the beam data. Plate lengths are
            // passed without the setback and halved, e.g. (25.5 - 0.5) / 2 = 12.5. The drawing
            // infos instead halve the full length. Bolt groups use the same quadrant order as
            // Draw3DFlange.
            TConnectorTemplateDXF Connector = new FlangePlateBSConnectorDXF(Dxf, Members.ViewPositionsDXF, CreateRightSection(), CreateLeftSection(),
                CreateOutsidePlateDrawingInfo(m_top, true), CreateInsidePlateDrawingInfo(m_top), CreateOutsidePlateDrawingInfo(m_bottom, false), CreateInsidePlateDrawingInfo(m_bottom),
                CreateBoltGroupInfo(m_top, m_top.Uniform, true, true, Splice.RightTopBoltLength), CreateBoltGroupInfo(m_top, m_top.Staggered, true, true, Splice.RightTopBoltLength),
                CreateBoltGroupInfo(m_top, m_top.Uniform, true, false, Splice.LeftTopBoltLength), CreateBoltGroupInfo(m_top, m_top.Staggered, true, false, Splice.LeftTopBoltLength),
                CreateBoltGroupInfo(m_top, m_top.Uniform, true, true, Splice.LeftTopBoltLength), CreateBoltGroupInfo(m_top, m_top.Staggered, true, true, Splice.LeftTopBoltLength),
                CreateBoltGroupInfo(m_top, m_top.Uniform, true, false, Splice.RightTopBoltLength), CreateBoltGroupInfo(m_top, m_top.Staggered, true, false, Splice.RightTopBoltLength),
                null, m_top.BoltConfiguration,
                CreateBoltGroupInfo(m_bottom, m_bottom.Uniform, false, true, Splice.RightBottomBoltLength), CreateBoltGroupInfo(m_bottom, m_bottom.Staggered, false, true, Splice.RightBottomBoltLength),
                CreateBoltGroupInfo(m_bottom, m_bottom.Uniform, false, false, Splice.LeftBottomBoltLength), CreateBoltGroupInfo(m_bottom, m_bottom.Staggered, false, false, Splice.LeftBottomBoltLength),
                CreateBoltGroupInfo(m_bottom, m_bottom.Uniform, false, true, Splice.LeftBottomBoltLength), CreateBoltGroupInfo(m_bottom, m_bottom.Staggered, false, true, Splice.LeftBottomBoltLength),
                CreateBoltGroupInfo(m_bottom, m_bottom.Uniform, false, false, Splice.RightBottomBoltLength), CreateBoltGroupInfo(m_bottom, m_bottom.Staggered, false, false, Splice.RightBottomBoltLength),
                null, m_bottom.BoltConfiguration, Splice,
                (TopPlateLength - m_setback) / 2.0, TopPlateWidth, (BottomPlateLength - m_setback) / 2.0, BottomPlateWidth, m_setback,
                TopPlateDescription, BottomPlateDescription, 0, false, new FlangePlateWeldDrawingInfo(), ConnectionTypes.Bolted, ConnectionTypes.Bolted);
            // Set before DrawDxf so that the connector's drawing can use the same variable
            // callback as the members.
            Connector.OnDxfVariable = OnDxfVariable;
            Connector.DrawDxf();
        }

        /// <summary>
        /// Both girders as drawn, with the setback between them, and the plates outside the
        /// flanges.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            FlangeSpliceProperties Splice = CreateSpliceProperties();
            // Each girder is drawn two depths long, plus the setback. For example, depths of 30
            // and a setback of 0.5 give x from -60.5 to 60.5.
            Aminx = -2 * m_leftBeamSection.Depth - m_setback;
            Amaxx = 2 * m_rightBeamSection.Depth + m_setback;
            // Vertical limits run from under the bottom outside plate to over the top one, using
            // the same levels as Draw3DFlange.
            Aminy = Splice.OuterBottomPlateY - m_bottom.OutsideThickness;
            Amaxy = Splice.OuterTopPlateY + m_top.OutsideThickness;
            // Symmetric across the girder: half of the widest girder or plate.
            Amaxz = Math.Max(Math.Max(m_leftBeamSection.Width, m_rightBeamSection.Width), Math.Max(TopPlateWidth, BottomPlateWidth)) / 2;
            Aminz = -Amaxz;
            return true;
        }

        public override string DesignTag
        {
            // Same text as TopPlateDescription; only the top plate is tagged.
            get { return PlateTools.BuildPlateDescription(TopPlateLength, TopPlateWidth, m_top.OutsideThickness); }
        }

        public double Setback { get { return m_setback; } set { m_setback = value; } }

        public SpliceGirderAlignment GirderAlignment { get { return m_girderAlignment; } set { m_girderAlignment = value; } }

        public Section LeftBeamSection { get { return m_leftBeamSection; } set { m_leftBeamSection = value; } }

        public Material LeftBeamMaterial { get { return m_leftBeamMaterial; } set { m_leftBeamMaterial = value; } }

        public Section RightBeamSection { get { return m_rightBeamSection; } set { m_rightBeamSection = value; } }

        public Material RightBeamMaterial { get { return m_rightBeamMaterial; } set { m_rightBeamMaterial = value; } }

        public bool HasInteriorPlates { get { return m_hasInteriorPlates; } set { m_hasInteriorPlates = value; } }

        /// <summary>
        /// Recomputed on each read from the current layouts, configuration and setback.
        /// </summary>
        public double TopPlateLength { get { return GetPlateLength(m_top); } }

        public double TopPlateWidth { get { return GetPlateWidth(m_top, true); } }

        public double BottomPlateLength { get { return GetPlateLength(m_bottom); } }

        public double BottomPlateWidth { get { return GetPlateWidth(m_bottom, false); } }

        public string TopPlateDescription { get { return PlateTools.BuildPlateDescription(TopPlateLength, TopPlateWidth, m_top.OutsideThickness); } }

        public string BottomPlateDescription { get { return PlateTools.BuildPlateDescription(BottomPlateLength, BottomPlateWidth, m_bottom.OutsideThickness); } }

        /// <summary>
        /// Switching the configuration changes which layouts count for width, length, bolt groups
        /// and drawings. The values in both layouts are kept.
        /// </summary>
        public FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration { get { return m_top.BoltConfiguration; } set { m_top.BoltConfiguration = value; } }

        public FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration { get { return m_bottom.BoltConfiguration; } set { m_bottom.BoltConfiguration = value; } }

        public double TopFlangeBoltLongitudinalDistanceToMemberEnd { get { return m_top.BoltLongitudinalDistanceToMemberEnd; } set { m_top.BoltLongitudinalDistanceToMemberEnd = value; } }

        public double BottomFlangeBoltLongitudinalDistanceToMemberEnd { get { return m_bottom.BoltLongitudinalDistanceToMemberEnd; } set { m_bottom.BoltLongitudinalDistanceToMemberEnd = value; } }

        public HoleTypes BeamTopFlangeBoltHoleType { get { return m_top.BeamHoleType; } set { m_top.BeamHoleType = value; } }

        public SlotDirection BeamTopFlangeBoltSlotDirection { get { return m_top.BeamSlotDirection; } set { m_top.BeamSlotDirection = value; } }

        public HoleTypes BeamBottomFlangeBoltHoleType { get { return m_bottom.BeamHoleType; } set { m_bottom.BeamHoleType = value; } }

        public SlotDirection BeamBottomFlangeBoltSlotDirection { get { return m_bottom.BeamSlotDirection; } set { m_bottom.BeamSlotDirection = value; } }

        public Material TopFlangeOutsidePlateMaterial { get { return m_top.OutsideMaterial; } set { m_top.OutsideMaterial = value; } }

        public double TopFlangeOutsidePlateThickness { get { return m_top.OutsideThickness; } set { m_top.OutsideThickness = value; } }

        public HoleTypes TopFlangeOutsidePlateHoleType { get { return m_top.OutsideHoleType; } set { m_top.OutsideHoleType = value; } }

        public SlotDirection TopFlangeOutsidePlateSlotDirection { get { return m_top.OutsideSlotDirection; } set { m_top.OutsideSlotDirection = value; } }

        public Material TopFlangeInsidePlateMaterial { get { return m_top.InsideMaterial; } set { m_top.InsideMaterial = value; } }

        public double TopFlangeInsidePlateThickness { get { return m_top.InsideThickness; } set { m_top.InsideThickness = value; } }

        public double TopFlangeInsidePlateWidth { get { return m_top.InsideWidth; } set { m_top.InsideWidth = value; } }

        public HoleTypes TopFlangeInsidePlateHoleType { get { return m_top.InsideHoleType; } set { m_top.InsideHoleType = value; } }

        public SlotDirection TopFlangeInsidePlateSlotDirection { get { return m_top.InsideSlotDirection; } set { m_top.InsideSlotDirection = value; } }

        public Material BottomFlangeOutsidePlateMaterial { get { return m_bottom.OutsideMaterial; } set { m_bottom.OutsideMaterial = value; } }

        public double BottomFlangeOutsidePlateThickness { get { return m_bottom.OutsideThickness; } set { m_bottom.OutsideThickness = value; } }

        public HoleTypes BottomFlangeOutsidePlateHoleType { get { return m_bottom.OutsideHoleType; } set { m_bottom.OutsideHoleType = value; } }

        public SlotDirection BottomFlangeOutsidePlateSlotDirection { get { return m_bottom.OutsideSlotDirection; } set { m_bottom.OutsideSlotDirection = value; } }

        public Material BottomInsideFlangePlateMaterial { get { return m_bottom.InsideMaterial; } set { m_bottom.InsideMaterial = value; } }

        public double BottomFlangeInsidePlateThickness { get { return m_bottom.InsideThickness; } set { m_bottom.InsideThickness = value; } }

        public double BottomFlangeInsidePlateWidth { get { return m_bottom.InsideWidth; } set { m_bottom.InsideWidth = value; } }

        public HoleTypes BottomFlangeInsidePlateHoleType { get { return m_bottom.InsideHoleType; } set { m_bottom.InsideHoleType = value; } }

        public SlotDirection BottomFlangeInsidePlateSlotDirection { get { return m_bottom.InsideSlotDirection; } set { m_bottom.InsideSlotDirection = value; } }

        public Bolt TopFlangeUniformBolts { get { return m_top.Uniform.Bolt; } set { m_top.Uniform.Bolt = value; } }

        /// <summary>
        /// Total rows across both sides of the web; each drawn quarter takes the integer half of
        /// it.
        /// </summary>
        public int TopFlangeUniformBoltNrows { get { return m_top.Uniform.Nrows; } set { m_top.Uniform.Nrows = value; } }

        public int TopFlangeUniformBoltNcols { get { return m_top.Uniform.Ncols; } set { m_top.Uniform.Ncols = value; } }

        public double TopFlangeUniformBoltsLongitudinalSpacing { get { return m_top.Uniform.LongitudinalSpacing; } set { m_top.Uniform.LongitudinalSpacing = value; } }

        public double TopFlangeUniformBoltsTransversalSpacing { get { return m_top.Uniform.TransversalSpacing; } set { m_top.Uniform.TransversalSpacing = value; } }

        public double TopFlangeUniformBoltsLongitudinalEdgeDistance { get { return m_top.Uniform.LongitudinalEdgeDistance; } set { m_top.Uniform.LongitudinalEdgeDistance = value; } }

        public double TopFlangeUniformBoltsTransversalEdgeDistance { get { return m_top.Uniform.TransversalEdgeDistance; } set { m_top.Uniform.TransversalEdgeDistance = value; } }

        public double TopFlangeUniformBoltsTransverseCrossoverDistance { get { return m_top.Uniform.TransverseCrossoverDistance; } set { m_top.Uniform.TransverseCrossoverDistance = value; } }

        public Bolt TopFlangeStaggeredBolts { get { return m_top.Staggered.Bolt; } set { m_top.Staggered.Bolt = value; } }

        public int TopFlangeStaggeredBoltNrows { get { return m_top.Staggered.Nrows; } set { m_top.Staggered.Nrows = value; } }

        public int TopFlangeStaggeredBoltNcols { get { return m_top.Staggered.Ncols; } set { m_top.Staggered.Ncols = value; } }

        public double TopFlangeStaggeredBoltsLongitudinalSpacing { get { return m_top.Staggered.LongitudinalSpacing; } set { m_top.Staggered.LongitudinalSpacing = value; } }

        public double TopFlangeStaggeredBoltsTransversalSpacing { get { return m_top.Staggered.TransversalSpacing; } set { m_top.Staggered.TransversalSpacing = value; } }

        public double TopFlangeStaggeredBoltsLongitudinalEdgeDistance { get { return m_top.Staggered.LongitudinalEdgeDistance; } set { m_top.Staggered.LongitudinalEdgeDistance = value; } }

        public double TopFlangeStaggeredBoltsTransversalEdgeDistance { get { return m_top.Staggered.TransversalEdgeDistance; } set { m_top.Staggered.TransversalEdgeDistance = value; } }

        public double TopFlangeStaggeredBoltsTransverseCrossoverDistance { get { return m_top.Staggered.TransverseCrossoverDistance; } set { m_top.Staggered.TransverseCrossoverDistance = value; } }

        public Bolt BottomFlangeUniformBolts { get { return m_bottom.Uniform.Bolt; } set { m_bottom.Uniform.Bolt = value; } }

        public int BottomFlangeUniformBoltNrows { get { return m_bottom.Uniform.Nrows; } set { m_bottom.Uniform.Nrows = value; } }

        public int BottomFlangeUniformBoltNcols { get { return m_bottom.Uniform.Ncols; } set { m_bottom.Uniform.Ncols = value; } }

        public double BottomFlangeUniformBoltsLongitudinalSpacing { get { return m_bottom.Uniform.LongitudinalSpacing; } set { m_bottom.Uniform.LongitudinalSpacing = value; } }

        public double BottomFlangeUniformBoltsTransversalSpacing { get { return m_bottom.Uniform.TransversalSpacing; } set { m_bottom.Uniform.TransversalSpacing = value; } }

        public double BottomFlangeUniformBoltsLongitudinalEdgeDistance { get { return m_bottom.Uniform.LongitudinalEdgeDistance; } set { m_bottom.Uniform.LongitudinalEdgeDistance = value; } }

        public double BottomFlangeUniformBoltsTransversalEdgeDistance { get { return m_bottom.Uniform.TransversalEdgeDistance; } set { m_bottom.Uniform.TransversalEdgeDistance = value; } }

        public double BottomFlangeUniformBoltsTransverseCrossoverDistance { get { return m_bottom.Uniform.TransverseCrossoverDistance; } set { m_bottom.Uniform.TransverseCrossoverDistance = value; } }

        public Bolt BottomFlangeStaggeredBolts { get { return m_bottom.Staggered.Bolt; } set { m_bottom.Staggered.Bolt = value; } }

        public int BottomFlangeStaggeredBoltNrows { get { return m_bottom.Staggered.Nrows; } set { m_bottom.Staggered.Nrows = value; } }

        public int BottomFlangeStaggeredBoltNcols { get { return m_bottom.Staggered.Ncols; } set { m_bottom.Staggered.Ncols = value; } }

        public double BottomFlangeStaggeredBoltsLongitudinalSpacing { get { return m_bottom.Staggered.LongitudinalSpacing; } set { m_bottom.Staggered.LongitudinalSpacing = value; } }

        public double BottomFlangeStaggeredBoltsTransversalSpacing { get { return m_bottom.Staggered.TransversalSpacing; } set { m_bottom.Staggered.TransversalSpacing = value; } }

        public double BottomFlangeStaggeredBoltsLongitudinalEdgeDistance { get { return m_bottom.Staggered.LongitudinalEdgeDistance; } set { m_bottom.Staggered.LongitudinalEdgeDistance = value; } }

        public double BottomFlangeStaggeredBoltsTransversalEdgeDistance { get { return m_bottom.Staggered.TransversalEdgeDistance; } set { m_bottom.Staggered.TransversalEdgeDistance = value; } }

        public double BottomFlangeStaggeredBoltsTransverseCrossoverDistance { get { return m_bottom.Staggered.TransverseCrossoverDistance; } set { m_bottom.Staggered.TransverseCrossoverDistance = value; } }
    }
}
