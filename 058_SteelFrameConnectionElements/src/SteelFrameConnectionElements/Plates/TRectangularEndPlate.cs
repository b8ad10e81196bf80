using System.Collections.Generic;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A rectangular end plate with the bolt groups, beam welds and haunch that its drawings show.
    /// The plate's own frame has its lower left corner at the origin: x across the width, y up the
    /// height. The beam's bottom flange meets it BeamPositionFromPlateLowerBorder up from the lower
    /// edge and the top flange one beam depth (as drawn on the plate) higher.
    /// </summary>
    public class TRectangularEndPlate
    {
        private readonly RPlateDrawingInfo FInfo;
        private readonly xyz[] FContourPoints;

        private RBoltsGroup[] FBolts;
        private double[] FDistToBeamFlange = new double[0];

        private bool FHasWelds;
        private RSectionIDimensions FBeamSection;
        private RWeldInfo FTopFlangeWeld;
        private RWeldInfo FBottomFlangeWeld;
        private RWeldInfo FWebWeld;
        private double FWeldsVerticalEccentricity;

        private bool FHasHaunch;
        private RDrawingHaunchData FHaunch;
        private RWeldInfo FHaunchWeldFlange;

        public TRectangularEndPlate(RPlateDrawingInfo Info)
        {
            FInfo = Info;
            FContourPoints = PlateConstructors.CreateRectangle(Info.Height, Info.Width);
        }

        /// <summary>
        /// Height on the plate of the top of the beam's top flange.
        /// </summary>
        private double GetTopFlangeOrdinate()
        {
            return FInfo.BeamPositionFromPlateLowerBorder + FInfo.BeamInitialDepth;
        }

        /// <summary>
        /// A group of rows bolts whose row nearest the flange line is Distance from it, above the
        /// line (Above) or below it; InsertionPoint is its lowest row, the rows rising by their
        /// spacing. The two columns stand symmetric about the plate's centre line.
        /// </summary>
        private RBoltsGroup CreateGroup(BoltsISectionInfo Bolts, RBoltGroupInfo Group, double FlangeOrdinate, bool Above)
        {
            double lowestRow = Above ? FlangeOrdinate + Group.DistanceToBeamFlange
                                     : FlangeOrdinate - Group.DistanceToBeamFlange - (Group.RowCount - 1) * Group.VerticalSpacing;
            return new RBoltsGroup(new xyz(FInfo.Width / 2 - Bolts.HorizontalSpacing / 2, lowestRow), Bolts.NrCols, Group.RowCount,
                Bolts.Bolt.Diameter, Bolts.HorizontalSpacing, Group.VerticalSpacing, Bolts.BoltLength);
        }

        /// <summary>
        /// Lays out the groups in the order the DXF dimensions expect: outer and inner top, inner
        /// and outer bottom, then the inner haunch group. Inner groups are measured from the inner
        /// face of their flange. With a haunch the outer bottom group hangs below the haunch flange,
        /// and the inner bottom group is left empty unless the bolts at the beam's bottom flange go
        /// with the haunch bolts.
        /// </summary>
        public void AssignBoltGroups(BoltsISectionInfo Bolts)
        {
            double top = GetTopFlangeOrdinate();
            double bottom = FInfo.BeamPositionFromPlateLowerBorder;
            double lowestFlange = FHasHaunch ? bottom - FHaunch.TaperInitialDepth : bottom;

            List<RBoltsGroup> groups = new List<RBoltsGroup>();
            List<double> distances = new List<double>();

            groups.Add(CreateGroup(Bolts, Bolts.OuterTopBoltGroupInfo, top, true));
            distances.Add(Bolts.OuterTopBoltGroupInfo.DistanceToBeamFlange);
            groups.Add(CreateGroup(Bolts, Bolts.InnerTopBoltGroupInfo, top - FInfo.BeamTopTf, false));
            distances.Add(Bolts.InnerTopBoltGroupInfo.DistanceToBeamFlange);

            RBoltsGroup innerBottom = CreateGroup(Bolts, Bolts.InnerBottomBoltGroupInfo, bottom + FInfo.BeamBottomTf, true);
            if (!Bolts.IncludeBottomBeamFlangeInfo)
                innerBottom = new RBoltsGroup(innerBottom.InsertionPoint, innerBottom.ColumnCount, 0, innerBottom.Diameter,
                    innerBottom.HorizontalSpacing, innerBottom.VerticalSpacing, innerBottom.BoltLength);
            groups.Add(innerBottom);
            distances.Add(Bolts.InnerBottomBoltGroupInfo.DistanceToBeamFlange);

            groups.Add(CreateGroup(Bolts, Bolts.OuterBottomBoltGroupInfo, lowestFlange, false));
            distances.Add(Bolts.OuterBottomBoltGroupInfo.DistanceToBeamFlange);

            if (Bolts.IncludeHaunchBoltInfo && FHasHaunch)
            {
                groups.Add(CreateGroup(Bolts, Bolts.InnerHaunchBoltGroupInfo, lowestFlange + FHaunch.Sectiontf, true));
                distances.Add(Bolts.InnerHaunchBoltGroupInfo.DistanceToBeamFlange);
            }

            FBolts = groups.ToArray();
            FDistToBeamFlange = distances.ToArray();
        }

        public void AssignWeldGroups(RWeldsIInfo<RWeldInfo> Welds, double WeldsVerticalEccentricity)
        {
            FHasWelds = true;
            FBeamSection = Welds.BeamSection;
            FTopFlangeWeld = Welds.TopFlange;
            FBottomFlangeWeld = Welds.BottomFlange;
            FWebWeld = Welds.Web;
            FWeldsVerticalEccentricity = WeldsVerticalEccentricity;
        }

        /// <summary>
        /// Call before AssignBoltGroups, so the bottom groups follow the haunch flange.
        /// </summary>
        public void AssignHaunchInfo(RDrawingHaunchData Haunch, RWeldsHaunchInfo<RWeldInfo> HaunchWelds)
        {
            FHasHaunch = true;
            FHaunch = Haunch;
            FHaunchWeldFlange = HaunchWelds.Flange;
        }

        public double Thickness { get { return FInfo.Thickness; } }
        public double Height { get { return FInfo.Height; } }
        public double Width { get { return FInfo.Width; } }
        public double VerticalEccentricity { get { return FInfo.VerticalEccentricity; } }
        public double BeamPositionFromPlateLowerBorder { get { return FInfo.BeamPositionFromPlateLowerBorder; } }
        public MemberSectionType MemberType { get { return FInfo.MemberType; } }
        public double BeamSkewAngle { get { return FInfo.SkewAngle; } }
        public double BeamSlopeAngle { get { return FInfo.SlopeAngle; } }
        public double BeamSlopeAngleTopFlange { get { return FInfo.SlopeAngle; } }
        public double BeamSlopeAngleBottomFlange { get { return FInfo.SlopeAngleBottomFlange; } }
        public xyz[] ContourPoints { get { return FContourPoints; } }

        public bool HasBolts { get { return FBolts != null; } }
        public RBoltsGroup[] Bolts { get { return FBolts; } }
        public int DistToBeamFlangeCount { get { return FDistToBeamFlange.Length; } }
        public double DistToBeamFlange(int Index) { return FDistToBeamFlange[Index]; }

        public bool HasWelds { get { return FHasWelds; } }
        public RSectionIDimensions BeamSection { get { return FBeamSection; } }
        public RWeldInfo TopFlangeWeld { get { return FTopFlangeWeld; } }
        public RWeldInfo BottomFlangeWeld { get { return FBottomFlangeWeld; } }
        public RWeldInfo WebWeld { get { return FWebWeld; } }
        public double WeldsVerticalEccentricity { get { return FWeldsVerticalEccentricity; } }

        /// <summary>
        /// Top flange, bottom flange and web weld types, then the haunch flange weld type when
        /// there is a haunch (the DXF weld labels read them in this order).
        /// </summary>
        public WeldTypeDraw[] WeldTypes
        {
            get
            {
                if (!FHasWelds)
                    return new WeldTypeDraw[0];
                if (FHasHaunch)
                    return new[] { FTopFlangeWeld.WeldType, FBottomFlangeWeld.WeldType, FWebWeld.WeldType, FHaunchWeldFlange.WeldType };
                return new[] { FTopFlangeWeld.WeldType, FBottomFlangeWeld.WeldType, FWebWeld.WeldType };
            }
        }

        public bool HasHaunch { get { return FHasHaunch; } }
        public double HaunchInitialDepth { get { return FHaunch.TaperInitialDepth; } }
        public double HaunchTopFlangeSlopeAngle { get { return FHaunch.TaperTopFlangeSlopeAngle; } }
        public double HaunchBotFlangeSlopeAngle { get { return FHaunch.TaperBotFlangeSlopeAngle; } }
        public RWeldInfo HaunchWeldFlange { get { return FHaunchWeldFlange; } }

        /// <summary>
        /// The haunch's I-section as welded to the plate: its initial depth with the haunch
        /// section's web and flanges.
        /// </summary>
        public RSectionIDimensions HaunchSection
        {
            get { return new RSectionIDimensions(FHaunch.TaperInitialDepth, FHaunch.Sectiontw, FHaunch.Sectionk1, FHaunch.SectionBf, FHaunch.Sectiontf, FHaunch.Sectionk); }
        }
    }
}
