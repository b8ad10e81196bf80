/*
 * Draws a flange-plate connector's top and bottom plates into an IDxf drawing: front, lateral, top
 * and bottom views, plus a two-part detailing sheet. Each view helper brackets its work in
 * PushMatrix/PopMatrix or PushAttrib/PopAttrib pairs. Between those pairs it translates or rotates
 * into the plate's own frame and then draws the plate, its bolts or weld callouts, and its
 * dimensions in local coordinates. Bolted and welded plates take different branches: bolts are
 * drawn only for bolted plates, and setback or weld callouts only for welded ones. SkewAngle and
 * SlopeAngle (degrees) drive the rotations and the cosine projections. The bottom detail
 * temporarily negates SkewAngle so the shared helpers draw a mirrored plan.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Abstract; subclasses can change the top plate length through GeToptFPLength and replace any
    /// of the virtual detailing steps. Public entry points are DrawDxfBottomView and
    /// DrawDxfDetailing; the other views are reached through the base class overrides.
    /// </summary>
    public abstract class TFlangePlateConnectorBaseDxf : TFlangePlateConnectorBase
    {
        #region define

        /// <summary>
        /// These getters pass the base-class plate sizes straight through. The FP properties below
        /// read through them, except the top length, which goes through the virtual GeToptFPLength.
        /// </summary>
        private double GetTopFPWidth()
        {
            return (TopFlangePlateWidth);
        }
        private double GetTopFPThickness()
        {
            return (TopFlangePlateThickness);
        }
        private double GetBottomFPLength()
        {
            return (BottomFlangePlateLength);
        }
        private double GetBottomFPThickness()
        {
            return (BottomFlangePlateThickness);
        }
        private double GetBottomFPWidth()
        {
            return (BottomFlangePlateWidth);
        }

        /// <summary>
        /// Shifts a base dimension id by Location, e.g. id 179 with Location 3 yields 182. Every
        /// dimension and setback id in this class is built this way.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            int ResultId = Id + Location;
            return ResultId;
        }
        #endregion

        #region Support
        /// <summary>
        /// Lifts the plate by half the beam depth plus half the plate thickness, so it sits against
        /// the top face of the beam. For example, depth 12 and thickness 1 give y = 6.5, putting
        /// the plate between 6 and 7. The matrix pop keeps the shift from leaking into later
        /// drawing.
        /// </summary>
        private void DrawFrontPlateTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, BeamSectionD / 2.0 + TopFPThickness / 2.0);
            Dxf.cdxfGeneralPlate(TopFPWidth, TopFPThickness, 0.0, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Mirrors the top plate below the beam with a negative offset, taking the depth from
        /// BeamPlate.Section.d.
        /// </summary>
        private void DrawFrontPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, -(BeamPlate.Section.d / 2.0 + BottomFPThickness / 2.0));
            Dxf.cdxfGeneralPlate(BottomFPWidth, BottomFPThickness, 0.0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Runs inside the top-plate frame set up by DrawDxfLateralDimension, so the coordinates
        /// are local to the plate. The dimension starts at the far end (x = plate length) on the
        /// lower face and spans the thickness upward, placed 3 in away.
        /// </summary>
        private void DrawLateralDimensionTopTickness(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179),
                Location, 517, new xyz(TopFPLength, -TopFPThickness / 2.0), new xyz(0.0, TopFPThickness),
                3 * GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Same as the top thickness dimension, but with the bottom plate's length and thickness
        /// and ids 180 and 546.
        /// </summary>
        private void DrawLateralDimensionBottomTickness(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(180),
                Location, 546, new xyz(BottomFPLength, -BottomFPThickness / 2.0), new xyz(0.0, BottomFPThickness),
                3 * GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Measures from the beam setback along the plate's outer face, over
        /// TopFlangePlateDistToBeamEdge horizontally. The -3 in offset here and the +3 in offset
        /// for the bottom plate put the two dimensions on opposite sides.
        /// </summary>
        private void DrawLateralDimensionTopBoltToBeamEdge(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(181),
                Location, 518, new xyz(BeamPlate.Setback, TopFPThickness / 2.0), 
                new xyz(TopFlangePlateDistToBeamEdge, 0.0), -3 * GlobalUnitSystem.Length.In);
        }
        private void DrawLateralDimensionBottomBoltToBeamEdge(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(182),
                Location, 547, new xyz(BeamPlate.Setback, -BottomFPThickness / 2.0),
                new xyz(BottomFlangePlateDistToBeamEdge, 0.0), 3 * GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Draws nothing when the welds are arranged laterally, or when the setback is zero within
        /// MathEx.ZERO. Otherwise it draws a labelled setback dimension whose text is the
        /// weld-setback label followed by '='.
        /// </summary>
        private void DrawLateralDimensionTopSetBackForWelded(IDxf Dxf)
        {
            if (WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }
            if (Math.Abs(TopFlangePlateWeldSetback) < MathEx.ZERO)
            {
                return;
            }
            RDimensionValues RValues = new RDimensionValues(Dxf, GetCompleteDimensionID(55),
                TopFlangePlateWeldSetback, TopFPThickness / 2.0)
            {
                PreText = GetWeldSetbackLabel() + '='
            };
            // The dimension runs in negative x from the start point, over a length equal to the
            // setback, and is placed 5 in to one side.
            RValues.DrawInX(-TopFlangePlateWeldSetback, -5.0 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 513);
        }
        /// <summary>
        /// Skips only a zero setback and draws on the bottom face, -t/2, with the opposite 5 in
        /// offset from the top version.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWelded(IDxf Dxf)
        {
            if (Math.Abs(BottomFlangePlateWeldSetback) < MathEx.ZERO)
            {
                return;
            }
            RDimensionValues RValues = new RDimensionValues(Dxf, GetCompleteDimensionID(56),
                BottomFlangePlateWeldSetback, -BottomFPThickness / 2.0)
            {
                PreText = GetWeldSetbackLabel() + '='
            };
            RValues.DrawInX(-BottomFlangePlateWeldSetback, 5.0 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 542);
        }
        /// <summary>
        /// Leader from the mirrored point (x, -y) to the common point. For example, with length 10
        /// and bf 8, the start point is (9, -4) and the common point is (12, 7).
        /// </summary>
        private void DrawBottomDimensionBeamSideWeldedLeaderBottom(IDxf Dxf)
        {
            Dxf.cdxfLeader(new xyz[]{new xyz(GetBottomDimensionBeamSideWeldedCommonPointX(),
            -GetBottomDimensionBeamSideWeldedCommonPointY()), GetBottomDimensionBeamSideWeldedCommonPoint()});
        }

        /// <summary>
        /// Only the matrix is pushed here, so the weld attributes set by SetWeldedProperties stay
        /// in effect until the caller's PopAttrib in DrawDxfBottomView. The frame is rotated by
        /// -SkewAngle to match the bottom plate drawn with -SkewAngle. The leader comes from below,
        /// the fillet symbol from (x, +y), and both meet at the shared common point.
        /// </summary>
        private void DrawBottomDimensionBeamSideWelded(IDxf Dxf)
        {
            Dxf.PushMatrix();
            SetWeldedProperties(Dxf);
            Dxf.Rotate(-SkewAngle);
            DrawBottomDimensionBeamSideWeldedLeaderBottom(Dxf);
            DrawCompoundDXF DCD = new DrawCompoundDXF(Dxf, OnDxfVariable);
            DCD.dxfWeldFilletBasic(new xyz[]{new xyz(GetBottomDimensionBeamSideWeldedCommonPointX(), GetBottomDimensionBeamSideWeldedCommonPointY()),
                GetBottomDimensionBeamSideWeldedCommonPoint()},
                Location, 543, 2);                
            Dxf.PopMatrix();
        }
        #endregion

        #region Detail
        /// <summary>
        /// Centres the stacked title text at mid-length, above the plate by the separation from
        /// GetDetailingTitleTopViewTitleSeparateY. PushAttrib/PopAttrib restore the text settings
        /// afterwards.
        /// </summary>
        private void DrawDetailingTitleTopViewTitle(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Center,
                            VerticalTextAlignment.Center);
            Dxf.TextDirection(StackedTextDirection.DOWN);
            DrawTopDetailingTitle(Dxf, new xyz(TopFPLength / 2.0, GetDetailingTitleTopViewTitleSeparateY()), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }
        /// <summary>
        /// Puts the separated top detail 10 in plus half the plate width above the origin. When the
        /// plate is bolted and the skew is negative, it moves further up by |skew| × 0.2 in. For
        /// example, width 8 and skew -30 give 10 + 4 + 6 = 20 in.
        /// </summary>
        private double GetDetailingTopYForSeparted()
        {
            double Result =  10.0 * GlobalUnitSystem.Length.In;

            Result += TopFlangePlateWidth / 2.0;
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted && SkewAngle < MathEx.ZERO)
            {
                Result -= SkewAngle * 0.2 * GlobalUnitSystem.Length.In;
            }
            return Result;
        }
        /// <summary>
        /// Mirror of the top offset: width 8 and skew -30 with a bolted plate give -10 - 4 - 6 =
        /// -20 in.
        /// </summary>
        private double GetDetailingBottomYForSeparated()
        {
            double Result = -10.0 * GlobalUnitSystem.Length.In; 

            Result -= BottomFlangePlateWidth / 2.0;
            if (SkewAngle < MathEx.ZERO && GetBottomFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                Result += SkewAngle * 0.2 * GlobalUnitSystem.Length.In;
            }
            return Result;
        }

        /// <summary>
        /// When skewed, the length dimension starts at the origin of the rotated frame; when
        /// square, it starts at the lower edge, -w/2.
        /// </summary>
        private xyz GetTopDimensionLengthForConnectorTopStartPoint()
        {
            if (Math.Abs(SkewAngle) > MathEx.ZERO)
            {
                return (new xyz(0, 0));
            }
            return (new xyz(0, -TopFPWidth / 2.0));
        }
        /// <summary>
        /// The dimension sits 5 in from the plate, or 7 in when the plate is skewed.
        /// </summary>
        private double GetTopDimensionLengthForConnectorTopDimSize()
        {
            double Result = 5.0 * GlobalUnitSystem.Length.In;

            if (Math.Abs(SkewAngle) > MathEx.ZERO)
            {
                Result = 7.0 * GlobalUnitSystem.Length.In;
            }
            return (Result);
        }
        /// <summary>
        /// Starts at the far end of the upper edge; the caller measures the full width downward
        /// from here.
        /// </summary>
        private xyz GetTopDimensionWidthForConnectorTopStartPoint()
        {
            return (new xyz(TopFPLength, TopFPWidth / 2.0));
        }

        /// <summary>
        /// The negation inside Abs leaves the test the same as in the top version.
        /// </summary>
        private xyz GetBottomDimensionLengthForConnectorBottomStartPoint()
        {
            if (Math.Abs(-SkewAngle) > MathEx.ZERO)
            {
                return (new xyz(0, 0));
            }
            return (new xyz(0, -BottomFPWidth / 2.0));
        }
        private double GetBottomDimensionLengthForConnectorBottomDimSize()
        {
            double Result = 5.0 * GlobalUnitSystem.Length.In;

            if (Math.Abs(SkewAngle) > MathEx.ZERO)
            {
                Result = 7.0 * GlobalUnitSystem.Length.In;
            }
            return (Result);
        }
        private xyz GetBottomDimensionWidthForConnectorBottomStartPoint()
        {
            return (new xyz(BottomFPLength, BottomFPWidth / 2.0));
        }

        /// <summary>
        /// Lies at 90% of the plate length, e.g. 9 for a length of 10. The Y value is half the beam
        /// flange width.
        /// </summary>
        private double GetBottomDimensionBeamSideWeldedCommonPointX()
        {
            return (BottomFPLength - 0.1 * BottomFPLength);

        }
        private double GetBottomDimensionBeamSideWeldedCommonPointY()
        {
            return (BeamPlate.Section.bf / 2.0);
        }
        /// <summary>
        /// The common point is 3 in beyond the (x, y) point in both directions, with z set to 0.
        /// </summary>
        private xyz GetBottomDimensionBeamSideWeldedCommonPoint()
        {
            return (new xyz( GetBottomDimensionBeamSideWeldedCommonPointX() + 3.0 * GlobalUnitSystem.Length.In,
                            GetBottomDimensionBeamSideWeldedCommonPointY() + 3.0 * GlobalUnitSystem.Length.In, 0.0));
        }
        /// <summary>
        /// Returns (plate length + 3 in, PointTopRight.y). For example, length 10 in and a corner y
        /// of 4 give (13, 4). The separate Result object created first is replaced by the sum.
        /// </summary>
        private xyz GetWeldBeamSideForDetailingTopBeamStartPoint(xyz PointTopRight)
        {
            xyz Result = new xyz(), Result1 = new xyz(0, PointTopRight.y);
            Result = Result1 + new xyz(TopFPLength, 0);
            Result.x += 3.0 * GlobalUnitSystem.Length.In;
            return (Result);
        }
        /// <summary>
        /// Half the weld setback is added to the half-length passed to the slanted-box corner
        /// helpers, which shifts the corners used for the weld callouts.
        /// </summary>
        private double GetWeldBeamSideForDetailingTopOffsetX()
        {
            return (TopFlangePlateWeldSetback / 2.0);

        }
        /// <summary>
        /// For beam or column splices, the description is built from twice the stored plate length
        /// (e.g. 9 becomes 18) with the stored width and thickness. Other joints use the beam
        /// plate's own Description.
        /// </summary>
        private string GetTopDetailingTitleTopPlateBeamDescription()
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                return PlateTools.BuildPlateDescription(TopFlangePlateLength * 2.0, TopFlangePlateWidth,
                    TopFlangePlateThickness);
            }
            return (TopFlangePlateBeam.Description);
        }
        /// <summary>
        /// The title sits 7 in beyond half the width for welded plates and 10 in for bolted ones.
        /// </summary>
        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            double Result = TopFPWidth / 2.0 + 7.0 * GlobalUnitSystem.Length.In;

            if (IsTopFlangePlateBolted())
            {
                Result = TopFPWidth / 2.0 + 10.0 * GlobalUnitSystem.Length.In;
            }
            return (Result);
        }

        /// <summary>
        /// Divides the half width by cos(skew) to get the plate edge's extent along y when the
        /// plate is skewed. For example, skew 60 doubles it. At 90 degrees the cosine is near zero,
        /// so the double division yields a very large value.
        /// </summary>
        private xyz GetDetailingSupportSideTopViewSupportStartPoint()
        {
            return (new xyz(-3.0 * GlobalUnitSystem.Length.In, TopFPWidth / 2.0 / CosSkewAngle()));
        }

        private xyz GetWeldBeamSideForDetailingBottomBeamStartPoint(xyz PointTopRight)
        {
            xyz Result = new xyz(), Result1 = new xyz(0, PointTopRight.y);
            Result = Result1 + new xyz(BottomFPLength, 0);
            Result.x += 3.0 * GlobalUnitSystem.Length.In;
            return (Result);
        }
        private double GetWeldBeamSideForDetailingBottomOffsetX()
        {
            return (BottomFlangePlateWeldSetback / 2.0);
        }

        /// <summary>
        /// Anchor for the bolt information: x = L - LeV and y = b/2 - (LeH + SpaHTotal), with z set
        /// to 0.
        /// </summary>
        private xyz GetBoltedBeamInfoStartP(TGenericPlate Bolts)
        {
            return (new xyz(Bolts.L - Bolts.LeV, Bolts.b / 2.0 - (Bolts.LeH + Bolts.SpaHTotal), 0));
        }

        /// <summary>
        /// Same rule as the top description: splices get a description built from twice the bottom
        /// plate length; other joints use BottomFlangePlateBeam.Description.
        /// </summary>
        private string GetBottomDetailingTitleBottomPlateBeamDescription()
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                return PlateTools.BuildPlateDescription(BottomFlangePlateLength * 2.0, BottomFlangePlateWidth,
                    BottomFlangePlateThickness);
            }
            return (BottomFlangePlateBeam.Description);
        }
        /// <summary>
        /// Like the top title offset: 10 in beyond half the width when bolted, 7 in when welded.
        /// </summary>
        private double GetDetailingTitleBottomViewSeparateY()
        {
            if (IsBottomFlangePlateBolted())
            {
                return (10.0 * GlobalUnitSystem.Length.In + BottomFPWidth / 2.0);
            }
            return (7.0 * GlobalUnitSystem.Length.In + BottomFPWidth / 2.0);
        }

        /// <summary>
        /// Same construction as the top support start point, using the bottom width. During the
        /// bottom detail, SkewAngle is negated, which does not change the cosine.
        /// </summary>
        private xyz GetDetailingSupportSideBottomViewStartPoint()
        {
            return (new xyz(-3.0 * GlobalUnitSystem.Length.In, BottomFPWidth / 2.0 / CosSkewAngle()));
        }
        #endregion
        /// <summary>
        /// Sine of the skew angle.
        /// </summary>
        private double SinSkewAngle()
        {
            // SkewAngle is stored in degrees and converted before Math.Sin. During
            // DrawDxfDetailingBottom it is negated, so this returns the negated sine there.
            return (Math.Sin(MathEx.DegToRad(SkewAngle)));
        }

        /// <summary>
        /// Cosine of the skew angle.
        /// </summary>
        private double CosSkewAngle()
        {
            return (Math.Cos(MathEx.DegToRad(SkewAngle)));
        }

        private double CosSlopeAngle()
        {
            // Used both to stretch vertical offsets in the lateral view (divide) and to
            // foreshorten plate lengths in plan (multiply). At a 0 slope, both leave values
            // unchanged.
            return (Math.Cos(MathEx.DegToRad(SlopeAngle)));
        }

        protected double GetBarThickness()
        {
            // A fixed half inch, independent of the plate or beam sizes.
            double Result = 0.5 * GlobalUnitSystem.Length.In;
            return (Result);
        }

        /// <summary>
        /// Reads through the virtual GeToptFPLength so a subclass can change the top length that
        /// every view and dimension here uses.
        /// </summary>
        protected double TopFPLength
        {
            get
            {
                return GeToptFPLength();
            }
        }
        protected double TopFPWidth
        {
            get
            {
                return GetTopFPWidth();
            }
        }
        protected double TopFPThickness
        {
            get
            {
                return GetTopFPThickness();
            }
        }
        protected double BottomFPLength
        {
            get
            {
                return GetBottomFPLength();
            }
        }
        protected double BottomFPWidth
        {
            get
            {
                return GetBottomFPWidth();
            }
        }
        protected double BottomFPThickness
        {
            get
            {
                return GetBottomFPThickness();
            }
        }
        /// <summary>
        /// Sends five labels to variable slots 6, 7, 8, 511 and 512 at this Location; the sender is
        /// not used. Slot 6 gets the bolt count joined to the bolt label, e.g. "8" followed by the
        /// label text. Slots 8 and 512 both receive the slot-direction label.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            DoDxfVariable(Location, 6, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            DoDxfVariable(Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
            DoDxfVariable(Location, 511, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 512, GetBoltDirectionSlotLabel(), string.Empty);
        }
        /// <summary>
        /// This connector reports no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return (0.0);
        }

        #region virtual
        protected virtual double GeToptFPLength()
        {
            return (TopFlangePlateLength);
        }
        #endregion
        #region access
        protected double GetLateralDistanceToBeamEdge()
        {
            // Gives the vertical distance from the beam axis to the flange face when the beam
            // slopes. For example, depth 12 at a 60 degree slope gives 6 / 0.5 = 12.
            return (BeamSectionD / 2.0 / CosSlopeAngle());
        }
        protected bool IsTopFlangePlateBolted()
        {
            // Reads TopFlangePlateBeam.PlateType. Every bolted-or-welded branch in this class that
            // goes through this helper depends on it.
            return (TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted);
        }
        protected bool IsBottomFlangePlateBolted()
        {
            return (BottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted);
        }
        #endregion
        #region draw
        /// <summary>
        /// The Bolted Beam info 2x4 (12)
        /// </summary>
        protected void cdxfBoltedBeamInfo(IDxf Dxf, TGenericPlate Bolts)
        {
            // Dimension styling is scoped by PushAttrib/PopAttrib. The bolt count passed on is
            // rows × columns, e.g. 2 × 4 = 8. The info is placed from the GetBoltedBeamInfoStartP
            // anchor with 2 in and -5 in offsets.
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            dxfBoltedBeamInfo(Dxf, GetBoltedBeamInfoStartP(Bolts), 2.0 * GlobalUnitSystem.Length.In,
                -5.0 * GlobalUnitSystem.Length.In, Bolts.nrow * Bolts.ncol);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// The Beam side (front view) in detail (2x4)
        /// </summary>
        protected void DrawBeamSideFrontViewForConnectorTop(IDxf Dxf)
        {
            // Welded plates have no bolts to draw. The bolts use the same offset as the plate in
            // DrawFrontPlateTopPlate so they land on it; the last argument is false for the top
            // plate and true for the bottom.
            if (!IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
              Dxf.Translate(0.0, BeamSectionD / 2.0 + TopFPThickness / 2.0);
              dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Front, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The Beam side (front view) in detail (2x4)
        /// </summary>
        protected void DrawBeamSideFrontViewForConnectorBottom(IDxf Dxf)
        {
            // Mirror of the top version: a negative offset, and true passed for the bottom plate.
            if (!IsBottomFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(0.0, -(BeamSectionD / 2.0 + BottomFPThickness / 2.0));
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Front, true);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The BeamSide lateral (4)
        /// </summary>
        protected void DrawLateralBeamSideForConnectorTop(IDxf Dxf)
        {
            // The translation is applied before the rotation, so the offset runs along the
            // unrotated y axis. The half thickness is divided by cos(slope), like the beam
            // half-depth, so the plate centre stays on the sloped flange face.
            if (!IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2.0 / CosSlopeAngle());
            Dxf.Rotate(SlopeAngle);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Lateral, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The BeamSide lateral (6)
        /// </summary>
        protected void DrawLateralBeamSideForConnectorBottom(IDxf Dxf)
        {
            if (!IsBottomFlangePlateBolted())
            {
                return;
            }
            // Same frame as the top plate's lateral view, moved below the beam instead of above
            // it.
            Dxf.PushMatrix();
            Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2.0 / CosSlopeAngle()));
            Dxf.Rotate(SlopeAngle);
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Lateral, true);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The Plate lateral view (5)
        /// </summary>
        protected void DrawLateralPlateForConnectorTop(IDxf Dxf)
        {
            // No separate rotation is applied here; cdxfSlantedBox is given SlopeAngle directly.
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2.0 / CosSlopeAngle());
            Dxf.cdxfSlantedBox(TopFPLength, TopFPThickness, SlopeAngle, 0.0, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The Plate lateral view (8)
        /// </summary>
        protected void DrawLateralPlateForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2.0 / CosSlopeAngle()));
            Dxf.cdxfSlantedBox(BottomFPLength, BottomFPThickness, SlopeAngle, 0.0, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Writes two stacked text lines, the given title and then the top plate description,
        /// anchored at Position. If a handler is attached, it also reports variable 54 at this
        /// Location. PushAll/PopAll restore every drawing state the text setup changes.
        /// </summary>
        protected void DrawTopDetailingTitle(IDxf Dxf, xyz Position, string Title)
        {
            Dxf.PushAll();
            Dxf.Begin(Element.Text);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            Dxf.TextDirection(StackedTextDirection.DOWN);
            Dxf.Text(Title);
            Dxf.Text(GetTopDetailingTitleTopPlateBeamDescription());
            if (OnDxfVariable != null)
            {
                OnDxfVariable(Location, 54, string.Empty, string.Empty);
            }
            Dxf.Vertex(Position.x, Position.y);
            Dxf.End();
            Dxf.PopAll();
        }

        /// <summary>
        /// The frame is rotated by the skew so the dimension follows the plate axis. The start
        /// point and distance change with whether the plate is skewed.
        /// </summary>
        protected void DrawTopDimensionLengthForConnectorTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable,
                               GetCompleteDimensionID(183),
                               Location, 515,
                               GetTopDimensionLengthForConnectorTopStartPoint(), new xyz(TopFPLength, 0),
                               GetTopDimensionLengthForConnectorTopDimSize());
            Dxf.PopMatrix();

        }
        /// <summary>
        /// Measures the full width downward from the far upper corner, placed 5 in to the negative
        /// side.
        /// </summary>
        protected void DrawTopDimensionWidthForConnectorTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable,
                               GetCompleteDimensionID(184),
                               Location, 516,
                               GetTopDimensionWidthForConnectorTopStartPoint(), new xyz(0, -TopFPWidth),
                               -5.0 * GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Same as DrawTopDetailingTitle, but the title comes from GetBottomConnectorTitle and the
        /// second line is the bottom plate description.
        /// </summary>
        protected void DrawBottomDetailingTitle(IDxf Dxf, xyz Position)
        {
            Dxf.PushAll();
            Dxf.Begin(Element.Text);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            Dxf.TextDirection(StackedTextDirection.DOWN);
            Dxf.Text(GetBottomConnectorTitle());
            Dxf.Text(GetBottomDetailingTitleBottomPlateBeamDescription());
            if (OnDxfVariable != null)
            {
                OnDxfVariable(Location, 54, string.Empty, string.Empty);
            }
            Dxf.Vertex(Position.x, Position.y);
            Dxf.End();
            Dxf.PopAll();
        }
        /// <summary>
        /// Rotates by -SkewAngle to match the bottom plate outline drawn in DrawDxfBottomPlate.
        /// </summary>
        protected void DrawBottomDimensionLengthForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable,
                                GetCompleteDimensionID(185),
                               Location, 544, GetBottomDimensionLengthForConnectorBottomStartPoint(),
                               new xyz(BottomFPLength, 0), GetBottomDimensionLengthForConnectorBottomDimSize());
            Dxf.PopMatrix();
        }
        protected void DrawBottomDimensionWidthForConnectorBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.dxfConnectionDim(OnDxfVariable,
                              GetCompleteDimensionID(186),
                               Location, 545, GetBottomDimensionWidthForConnectorBottomStartPoint(),
                               new xyz(0, -BottomFPWidth), -5.0 * GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }
        #endregion

        #region overriding

        /// <summary>
        /// Each plate's bolts are drawn only when that plate is bolted; the called helpers repeat
        /// the same check.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                DrawBeamSideFrontViewForConnectorTop(Dxf);
            }
            if (IsBottomFlangePlateBolted())
            {
                DrawBeamSideFrontViewForConnectorBottom(Dxf);
            }
        }
        /// <summary>
        /// This connector adds no front-view dimensions.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }
        /// <summary>
        /// Draws both plates in one call, each positioned against its beam face.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawFrontPlateTopPlate(Dxf);
            DrawFrontPlateBottomPlate(Dxf);
        }
        /// <summary>
        /// This connector draws nothing on the support side in the front view.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }
        /// <summary>
        /// Welded plates are skipped inside each helper.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            DrawLateralBeamSideForConnectorTop(Dxf);
            DrawLateralBeamSideForConnectorBottom(Dxf);
        }
        /// <summary>
        /// Sets up two separate frames, one on each flange face, each shifted by the sloped edge
        /// distance and rotated by the slope. In each frame the thickness dimension is always
        /// drawn. It is followed by either the bolt-to-edge dimension (bolted) or the weld setback
        /// dimension (welded). The dimension helpers use coordinates local to these frames.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2.0 / CosSlopeAngle());
            Dxf.Rotate(SlopeAngle);
            DrawLateralDimensionTopTickness(Dxf);
            if (IsTopFlangePlateBolted())
            {
                DrawLateralDimensionTopBoltToBeamEdge(Dxf);
            }
            else
            {
                DrawLateralDimensionTopSetBackForWelded(Dxf);
            }
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0.0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2.0 / CosSlopeAngle()));
            Dxf.Rotate(SlopeAngle);
            DrawLateralDimensionBottomTickness(Dxf);
            if (IsBottomFlangePlateBolted())
            {
                DrawLateralDimensionBottomBoltToBeamEdge(Dxf);
            }
            else
            {
                DrawLateralDimensionBottomSetbackForWelded(Dxf);
            }
            Dxf.PopMatrix();
        }
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawLateralPlateForConnectorTop(Dxf);
            DrawLateralPlateForConnectorBottom(Dxf);
        }
        /// <summary>
        /// This connector draws nothing on the support side in the lateral view.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }
        /// <summary>
        /// The x scale by cos(slope) foreshortens the sloped plate in plan, to match
        /// DrawDxfTopPlate. Dimensions are disabled while the bolts are drawn and re-enabled by the
        /// PopAttrib.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsTopFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.Scale(CosSlopeAngle(), 1.0);
            Dxf.PushAttrib();
            Dxf.Disable(Element.Dimension);
            dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Top, false);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Bolted plates get no top-view length or width dimensions here; those are drawn only for
        /// welded plates.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                return;
            }
            DrawTopDimensionLengthForConnectorTop(Dxf);
            DrawTopDimensionWidthForConnectorTop(Dxf);
        }
        /// <summary>
        /// The length is projected by the slope, e.g. 10 at 60 degrees is drawn as 5, and the box
        /// is skewed by SkewAngle.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(TopFPLength * CosSlopeAngle(), TopFPWidth, SkewAngle, 0, false);
        }
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }

        #endregion
        #region detailing overriding
        /// <summary>
        /// Takes the corners of a box half the plate length plus half the weld setback long. For
        /// example, length 10 and setback 1 give 5.5. A leader runs from the lower corner through a
        /// point 1 in below at the plate end, and a fillet symbol runs from the upper corner
        /// through a point 1 in above. Both end at the same start point.
        /// </summary>
        protected virtual void DrawWeldBeamSideForDetailingBottom(IDxf Dxf)
        {
            xyz TopRightNew = Dxf.cdxfGetTopRightPointForSlantedBox(BottomFPLength / 2.0 +
                GetWeldBeamSideForDetailingBottomOffsetX(), BottomFPWidth, SkewAngle);
            xyz BottomRightNew = Dxf.cdxfGetBottomRightPointForSlantedBox(BottomFPLength / 2.0 +
                GetWeldBeamSideForDetailingBottomOffsetX(), BottomFPWidth, SkewAngle);
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            Dxf.cdxfLeader(new xyz[] {BottomRightNew, new xyz(BottomFPLength,
            BottomRightNew.y - GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingBottomBeamStartPoint(TopRightNew)});
            dxfWeldFilletBasic(Dxf, new xyz[] {TopRightNew, new xyz(BottomFPLength, TopRightNew.y +
                GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingBottomBeamStartPoint(TopRightNew)},
                Location, 543, 2);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// The two edge leaders are drawn only for the Full fillet arrangement. The fillet symbol
        /// always starts at the plate's far end along the skew direction. For example, length 10 at
        /// 30 degrees starts at (8.66, 5).
        /// </summary>
        protected virtual void DrawWeldBeamSideForDetailingTop(IDxf Dxf)
        {
            xyz TopRight = Dxf.cdxfGetTopRightPointForSlantedBox(TopFPLength / 2.0 +
                GetWeldBeamSideForDetailingTopOffsetX(), TopFPWidth, SkewAngle);
            xyz BottomRight = Dxf.cdxfGetBottomRightPointForSlantedBox(TopFPLength / 2.0 +
                GetWeldBeamSideForDetailingTopOffsetX(), TopFPWidth, SkewAngle);
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                Dxf.cdxfLeader(new xyz[] { TopRight,
                new xyz(TopFPLength, TopRight.y + GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingTopBeamStartPoint(TopRight)
                });
                Dxf.cdxfLeader(new xyz[] { BottomRight,
                new xyz(TopFPLength, BottomRight.y - GlobalUnitSystem.Length.In), GetWeldBeamSideForDetailingTopBeamStartPoint(TopRight)
                });
            }
            dxfWeldFilletBasic(Dxf, new xyz[] {new xyz(TopFPLength * CosSkewAngle(), TopFPLength * SinSkewAngle()),
                GetWeldBeamSideForDetailingTopBeamStartPoint(TopRight)}, Location,
                514, 2);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// Same as the top beam side, but rotated by -SkewAngle and with true passed for the bottom
        /// plate.
        /// </summary>
        protected virtual void DrawDxfBottomBeamSide(IDxf Dxf)
        {
            if (!IsBottomFlangePlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Rotate(-SkewAngle);
            Dxf.Scale(CosSlopeAngle(), 1.0);
            Dxf.PushAttrib();
            Dxf.Disable(Element.Dimension);
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Top, true);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Welded plates also get the beam-side weld callout; bolted plates get no bottom
        /// dimensions at all.
        /// </summary>
        protected virtual void DrawDxfBottomDimension(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted())
            {
                return;
            }
            DrawBottomDimensionLengthForConnectorBottom(Dxf);
            DrawBottomDimensionWidthForConnectorBottom(Dxf);
            DrawBottomDimensionBeamSideWelded(Dxf);
        }
        /// <summary>
        /// Uses -SkewAngle so the bottom plan mirrors the top plate.
        /// </summary>
        protected virtual void DrawDxfBottomPlate(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(BottomFPLength * CosSlopeAngle(), BottomFPWidth, -SkewAngle, 0, false);
        }
        /// <summary>
        /// This connector draws nothing on the support side in the bottom view.
        /// </summary>
        protected virtual void DrawDxfBottomSupportSide(IDxf Dxf)
        {
        }
        /// <summary>
        /// When there is no slanted beam, the top detail stays at the origin. The plate outline
        /// gets the default line width, and dimensions get their own attribute scope. Everything is
        /// undone by the final PopMatrix.
        /// </summary>
        protected virtual void DrawDxfDetailingTop(IDxf Dxf, bool IncludeTitle)
        {
            Dxf.PushMatrix();
            if (ExistSlantedBeam())
            {
                Dxf.Translate(-TopFlangePlateLength / 2.0, GetDetailingTopYForSeparted());
            }
           

            Dxf.PushAttrib();
                Dxf.LineWidth(LineWidth.Default);
                DrawDxfDetailingPlateTopView(Dxf);
                Dxf.PopAttrib();
                DrawDxfDetailingBeamSideTopView(Dxf);
                DrawDxfDetailingSupportSideTopView(Dxf);
                Dxf.PushAttrib();
                SetDimesionsProperties(Dxf);
                DrawDxfDetailingDimensionTopView(Dxf);
                Dxf.PopAttrib();
                if (IncludeTitle)
                {
                    DrawDxfDetailingTitleTopView(Dxf);
                }
                Dxf.PopMatrix();
        }
        protected virtual void DrawDxfDetailingBottom(IDxf Dxf, bool IncludeTitle)
        {
            Dxf.PushMatrix();

            // With a slanted beam, the detail is shifted left by half the top plate length and to
            // the separated Y. Otherwise it is placed 40 in below the top detail. The Y offset is
            // computed before the skew flip below, so it uses the original sign.
            if (ExistSlantedBeam())
            {
                Dxf.Translate(-TopFlangePlateLength / 2.0, GetDetailingBottomYForSeparated());
            }
            else
            {
                Dxf.Translate(0.0, -40.0 * GlobalUnitSystem.Length.In);
            }
            // Every bottom-detail helper reads SkewAngle through rotations, slanted boxes or
            // CosSkewAngle/SinSkewAngle, so flipping it here draws a mirrored plan with the
            // top-view code paths. The finally block puts the sign back even if drawing throws.
            SkewAngle = -SkewAngle;
            try
            {
                Dxf.PushAttrib();

                Dxf.LineWidth(LineWidth.Default);
                DrawDxfDetailingPlateBottomView(Dxf);
                Dxf.PopAttrib();
                DrawDxfDetailingBeamSideBottomView(Dxf);
                DrawDxfDetailingSupportSideBottomView(Dxf);

                Dxf.PushAttrib();
                SetDimesionsProperties(Dxf);
                DrawDxfDetailingDimensionBottomView(Dxf);

               
                Dxf.PopAttrib();

               
                if (IncludeTitle)
                {
                    DrawDxfDetailingTitleBottomView(Dxf);
                }
            }
            finally
            {
                SkewAngle = -SkewAngle;
            }
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Rotates only when the skew is non-zero; otherwise the title is drawn in the unrotated
        /// frame.
        /// </summary>
        protected virtual void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            if (Math.Abs(SkewAngle) > MathEx.ZERO)
            {
                Dxf.Rotate(SkewAngle);
            }
            DrawDetailingTitleTopViewTitle(Dxf);
            Dxf.PopMatrix();
        }
        protected virtual void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(TopFPLength, TopFPWidth, SkewAngle, 0, false);
        }
        /// <summary>
        /// A bolted plate shows its bolts in the skewed frame and returns. A welded plate gets the
        /// weld callouts instead.
        /// </summary>
        protected virtual void DrawDxfDetailingBeamSideTopView(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                dxfBoltsForBeamFlange(Dxf, TopFlangePlateBeam, ViewType.Top, false);
                Dxf.PopMatrix();
                return;
            }
            DrawWeldBeamSideForDetailingTop(Dxf);
        }
        /// <summary>
        /// The support-side fillet symbol runs from the origin to a point 3 in behind the plate.
        /// Its id is 560 with count 3.
        /// </summary>
        protected virtual void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
            dxfWeldFilletBasic(Dxf, new xyz[] {new xyz(0, 0), GetDetailingSupportSideTopViewSupportStartPoint()},
                Location, 560, 3);
        }
        /// <summary>
        /// Only bolted plates get the bolt information block; welded plates add nothing here.
        /// </summary>
        protected virtual void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                cdxfBoltedBeamInfo(Dxf, TopFlangePlateBeam);
                Dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Called with SkewAngle already negated, so the rotation follows the mirrored bottom
        /// plate. PushAll/PopAll undo both the rotation and the text settings.
        /// </summary>
        protected virtual void DrawDxfDetailingTitleBottomView(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Rotate(SkewAngle);
            Dxf.TextJustify(HorizontalTextAlignment.Center,
                            VerticalTextAlignment.Center);
            Dxf.TextDirection(StackedTextDirection.DOWN);
            DrawBottomDetailingTitle(Dxf, new xyz(BottomFPLength / 2.0, GetDetailingTitleBottomViewSeparateY()));
            Dxf.PopAll();
        }
        protected virtual void DrawDxfDetailingPlateBottomView(IDxf Dxf)
        {
            Dxf.cdxfSlantedBox(BottomFPLength, BottomFPWidth, SkewAngle, 0, false);
        }
        protected virtual void DrawDxfDetailingBeamSideBottomView(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Top, true);
                Dxf.PopMatrix();
                return;
            }
            DrawWeldBeamSideForDetailingBottom(Dxf);
        }
        /// <summary>
        /// Bottom counterpart of the support-side weld, using id 570 and the bottom width.
        /// </summary>
        protected virtual void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {
            dxfWeldFilletBasic(Dxf, new xyz[] {new xyz(0, 0), GetDetailingSupportSideBottomViewStartPoint()},
                Location, 570, 3);
        }
        protected virtual void DrawDxfDetailingDimensionBottomView(IDxf Dxf)
        {
            if (IsBottomFlangePlateBolted())
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                cdxfBoltedBeamInfo(Dxf, BottomFlangePlateBeam);
                Dxf.PopMatrix();
            }
        }

        #endregion
        #region ctor
        /// <summary>
        /// Passes both plates to the base class; no drawing state is set up here.
        /// </summary>
        public TFlangePlateConnectorBaseDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
        
        #endregion
        #region interface

        /// <summary>
        /// Draws nothing when the joint type is Unknown. Otherwise the bottom view is shifted by
        /// -HorizontalEccentricity. The plate is drawn with the default line width in its own
        /// attribute scope, followed by the beam side and support side. The dimension styling is
        /// applied last, so it affects only the dimensions.
        /// </summary>
        public void DrawDxfBottomView(IDxf Dxf)
        {
            if (SupportPositionType == JointType.Unknown)
            {
                return;
            }
            Dxf.PushMatrix();
               Dxf.Translate(0.0, -HorizontalEccentricity);
               Dxf.PushAttrib();
                     SetGeometroProperties(Dxf);
                     Dxf.PushAttrib();
                     Dxf.LineWidth(LineWidth.Default);
                     DrawDxfBottomPlate(Dxf);
                     Dxf.PopAttrib();
                     DrawDxfBottomBeamSide(Dxf);
                     DrawDxfBottomSupportSide(Dxf);
                     SetDimesionsProperties(Dxf);
                     DrawDxfBottomDimension(Dxf);
               Dxf.PopAttrib();
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The main detailing method DXF
        /// </summary>
        public override void DrawDxfDetailing(IDxf Dxf,bool IncludeTitle)
        {
            // The top detail is drawn before the bottom one. The geometry properties are set once
            // for both and restored afterwards.
            Dxf.PushAttrib();
            SetGeometroProperties(Dxf);
            DrawDxfDetailingTop(Dxf, IncludeTitle);
            DrawDxfDetailingBottom(Dxf, IncludeTitle);
            Dxf.PopAttrib();
        }
        #endregion
    }
}
