/*
 * Draws the 2D DXF lateral, top and front views of a single-plate connection, with their
 * dimensions and material leader, and supplies the view extents and vertical eccentricity used for
 * layout. Each Draw override wraps its transforms in PushMatrix/PopMatrix, and attribute changes
 * in PushAttrib/PopAttrib, so later views start from the same state. Every dimension and leader
 * command ID is offset by Location through GetCompleteCommandID, so the same drawing code placed
 * at different view positions yields different IDs. Plate offsets and leader and dimension
 * placement branch on the joint type, mainly splices versus column-web and other supports.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Base class to dxf implementation for all extended shear connectors.
    /// </summary>
    public abstract class TSinglePlateConnectorBaseDxf : TSinglePlateConnectorBase
    {
        private int GetCompleteCommandID(int Id)
        {
            // For example, Id 10 at Location 3 gives 13.
            return Id + Location;
        }

        private double GetTopPlateDashedInLeft()
        {
            // Sum of the beam setback and CopedCt. It is used as the slanted box offset for
            // supports other than a column web.
            return BeamPlate.Setback + BeamPlate.CopedCt;
        }

        private void DrawDXFTopPlate(IDxf Dxf)
        {
            // Column-web supports offset the slanted box by the support flange outstand (bf -
            // tw)/2 and pass true. All other supports use the setback plus cope and pass false.
            if (SupportPositionType == JointType.BeamToColumnWeb)
            {
                var section = SupportPlate.Section;
                var dist = (section.bf - section.tw) / 2.0;
                Dxf.cdxfSlantedBox(ShearPlateBeamWidth, ShearPlateTp, SkewAngle, dist, true);
            }
            else
            {
                Dxf.cdxfSlantedBox(ShearPlateBeamWidth, ShearPlateTp, SkewAngle,
                    GetTopPlateDashedInLeft(), false);
            }
        }
        #region DxfDimensions
        private void DrawDxfFrontDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            RDimensionValues o_dimBect;
            // The anchor sits at half the beam thickness, at the plate's upper end less LeV, moved
            // by the vertical eccentricity. The dimension then runs in y over the top edge
            // distance plus LeV less the eccentricity, offset 8 in to the negative side.
            o_dimBect = new RDimensionValues(Dxf, GetCompleteCommandID(104), BeamPlate.tp / 2.0,
                ShearPlateBeamLength / 2 - ShearPlateLeV + VerticalEccentricity);
            o_dimBect.DrawInY(GetDistTopEdge() + ShearPlateLeV - VerticalEccentricity, -8.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private xyz GetDimensionDistWeldedToBoltedTopViewStartPosition()
        {
            // Splices start the dimension at the setback and other joints start at 0. The y value
            // is the outer face of the plate, -(tp/2 + plate thickness).
            double altexta = 0;
            if ((this.SupportPositionType == JointType.BeamSplice) ||
                (this.SupportPositionType == JointType.ColumnSplice))
            {
                altexta = this.BeamPlate.Setback;
            }
            return new xyz(altexta, -(this.BeamPlate.tp / 2 + this.ShearPlateTp));
        }

        private xyz GetDimensionDistWeldedToBoltedTopViewPositionTwo()
        {
            // Width not taken by the bolt columns and LeH. For example, width 9, LeH 1.5, 3
            // columns and SpaH 3 give 9 - 1.5 - 6 = 1.5. Splices also subtract the setback.
            double pPX = this.ShearPlateBeamWidth - this.ShearPlateLeH - ((this.ShearPlatencol - 1) * this.ShearPlateSpaH);
            if ((this.SupportPositionType == JointType.BeamSplice) || (this.SupportPositionType == JointType.ColumnSplice))
            {
                pPX -= this.BeamPlate.Setback;
            }
            return new xyz(pPX, 0);
        }

        protected void dxfDimensionDistWeldedToBoltedTopView(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(new TOnDxfVariable(DoDxfVariable), GetCompleteCommandID(169), Location, 84,
                GetDimensionDistWeldedToBoltedTopViewStartPosition(),
                GetDimensionDistWeldedToBoltedTopViewPositionTwo(),GetVerticalSizeForDims()/3);
        }

        private xyz GetDimensionPlateThicknessTopViewStartPosition()
        {
            // Starts at the plate's far edge, at the beam face.
            return new xyz(this.ShearPlateBeamWidth, -this.BeamPlate.tp / 2);
        }

        private xyz GetDimensionPlateThicknessTopViewPositionTwo()
        {
            // The second point is the plate thickness in y.
            return new xyz(0, -this.ShearPlateTp);
        }

        protected void dxfDimensionPlateThicknessTopView(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(new TOnDxfVariable(this.DoDxfVariable), this.GetCompleteCommandID(170), Location,
                50, this.GetDimensionPlateThicknessTopViewStartPosition(),
                this.GetDimensionPlateThicknessTopViewPositionTwo(),
                -this.GetHorizontalSizeForDims() / 3.0);
        }

        private xyz GetDimensionPlateWidthLateralViewPointOne()
        {
            return new xyz(0, ShearPlateBeamLength / 2);
        }
        private xyz GetDimensionPlateWidthLateralViewPointTwo()
        {
            return new xyz(ShearPlateBeamWidth, ShearPlateBeamLength / 2);
        }

        protected void dxfDimensionPlateLengthLateralView(IDxf Dxf)
        {
            RDimensionValues o_dimVerTicalDist;
            // Anchored at the plate's right edge (x = width) and its lower end (y = -L/2). The
            // dimension spans the full length L, offset half the horizontal dimension size to the
            // negative side.
            o_dimVerTicalDist = new RDimensionValues(Dxf, GetCompleteCommandID(105), ShearPlateBeamWidth,
                    -ShearPlateBeamLength / 2);
            o_dimVerTicalDist.DrawInY(ShearPlateBeamLength, -GetHorizontalSizeForDims() * 0.5);
        }

        protected void dxfDimensionPlateWidthLateralView(IDxf Dxf)
        {
            RDimensionValues dimHTicket;
            // Anchored at the upper end (y = L/2) and run along x across the plate width, drawn
            // with the InSide style.
            dimHTicket = new RDimensionValues(Dxf, GetCompleteCommandID(106), 0, ShearPlateBeamLength / 2);
            dimHTicket.Style = DimStyles.InSide;
            dimHTicket.DrawInX(ShearPlateBeamWidth, GetVerticalSizeForDims() * 0.5);
        }

        private double GetLeaderSetMatLateralViewnPlateSectionMaterialPositionPY()
        {
            // Column-web supports use a third of the vertical dimension size and others use half.
            // The caller multiplies by -1.5, so a size of 12 gives -6 or -9.
            if(this.SupportPositionType == JointType.BeamToColumnWeb)
            {
                return GetVerticalSizeForDims() / 3;
            }
            else
            {
                return GetVerticalSizeForDims() / 2;
            }
        }

        private void CalculateLeaderSetMatLateralViewPositionPlateSectionMaterial(out xyz StartPos,out xyz P1)
        {
            // The leader starts at the plate's lower right corner.
            StartPos = new xyz(this.ShearPlateBeamWidth, -this.ShearPlateBeamLength / 2);
            double pPX = this.GetHorizontalSizeForDims() / 3;
            double pPY = -this.GetLeaderSetMatLateralViewnPlateSectionMaterialPositionPY() * 1.5;
            P1 = new xyz(pPX, pPY);
        }

        private void CalculateLeaderSetMatLateralViewPositionPlateSecMatForCS(out xyz StartPos, out xyz P1)
        {
            // For column splices the leader starts at the upper right corner, with its second
            // point 1 in over and the top edge distance plus 4 in up.
            StartPos = new xyz(this.ShearPlateBeamWidth, this.ShearPlateBeamLength / 2);
            double pPX = Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            double pPY = this.GetDistTopEdge() + 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            P1 = new xyz(pPX, pPY);
        }

        private string GetLeaderSetMatLateralViewShearPlateBeamDescription()
        {
            if ((this.SupportPositionType == JointType.BeamSplice) || (this.SupportPositionType == JointType.ColumnSplice))
            {
                // Splices describe a plate of twice the beam-side width, built from length, width
                // and thickness.
                return PlateTools.BuildPlateDescription(this.ShearPlateBeamLength, this.ShearPlateBeamWidth * 2, this.ShearPlateTp);
            }
            else
            {
                return this.ShearPlateBeam.Description;
            }
        }

        private double GetLeaderSetMatLateralViewSpliceDimSize()
        {
            switch (this.Location)
            {
                // The top corners take positive offsets of 7 or 5 in, and both bottom corners take
                // -8 in.
                case (int)ConnectionViews.TopRight:
                    {
                        return 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                    }
                case (int)ConnectionViews.TopLeft:
                    {
                        return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                    }
                case (int)ConnectionViews.BottomRight:
                    {
                        return -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                    }
                case (int)ConnectionViews.BottomLeft:
                    {
                        return -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                    }
                default:
                    {
                        return 5;
                    }
            }
        }

        protected void dxfLeaderSetMatLateralView(IDxf Dxf)
        {
            xyz p;
            xyz p1;
            // Column splices take their leader geometry from the upper corner and every other
            // joint takes it from the lower corner.
            if (this.SupportPositionType != JointType.ColumnSplice)
            {
                CalculateLeaderSetMatLateralViewPositionPlateSectionMaterial(out p, out p1);
            }
            else
            {
                CalculateLeaderSetMatLateralViewPositionPlateSecMatForCS(out p, out p1);
            }
            Dxf.PushAttrib();
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            // Splices add a width dimension drawn leftward from the leader start and pass no
            // description to the leader. Other joints label the leader with the beam plate
            // description.
            if ((this.SupportPositionType == JointType.BeamSplice) || (this.SupportPositionType == JointType.ColumnSplice))
            {
                RDimensionValues dimStandardIndex = new RDimensionValues(Dxf, GetCompleteCommandID(107), p.x, p.y);
                dimStandardIndex.DrawInX(-ShearPlateBeamWidth, GetLeaderSetMatLateralViewSpliceDimSize());
                Dxf.cdxfLeaderHyphen(GetCompleteCommandID(8), p, p1.x, p1.y, new TOnDxfVariable(DoDxfVariable), new []{Location}, new [] {54});
            }
            else
            {
                Dxf.cdxfLeaderHyphen(GetCompleteCommandID(9), p, p1.x, p1.y, new TOnDxfVariable(DoDxfVariable), new[] { Location }, new[] { 54 }, ShearPlateBeam.Description);
            }
            Dxf.PopAttrib();
        }
        #endregion

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Translating by half the width puts the plate's left edge at x = 0, where the lateral
            // dimensions start.
            Dxf.Translate(ShearPlateBeamWidth / 2, VerticalEccentricity);
            Dxf.cdxfGeneralPlate(ShearPlateBeamWidth, ShearPlateBeamLength, 0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            // Bolts appear only on bolted beam plates, and the lateral bolt info is added only
            // when a slanted beam exists.
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, VerticalEccentricity);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Lateral);
                Dxf.PopMatrix();
                if (ExistSlantedBeam())
                {
                    dxfBoltedInfoForBeamWebLateral(Dxf, ShearPlateBeam);
                }
            }
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // The lateral support weld is drawn only for slanted beams.
            if (ExistSlantedBeam())
            {
                dxfWeldedForGeneralSupportLateral(Dxf, ShearPlateSupport, (int)ConnectionViews.Left);
            }
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            //y
            dxfDimensionPlateLengthLateralView(Dxf);
            //x
            dxfDimensionPlateWidthLateralView(Dxf);
            //x y
            dxfLeaderSetMatLateralView(Dxf);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The plate is centred half the combined beam and plate thickness to one side of the
            // web, scaled by 1/CosSkew(). A double plate is drawn mirrored on the other side.
            Dxf.Translate(0, -(BeamPlate.tp + ShearPlateTp) / 2 / CosSkew());
            DrawDXFTopPlate(Dxf);
            Dxf.PopMatrix();
            if (DoublePlate)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, (BeamPlate.tp + ShearPlateTp) / 2 / CosSkew());
                DrawDXFTopPlate(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                // The rotation comes before the web-face shift, so the bolts follow the skewed
                // plate.
                Dxf.Rotate(SkewAngle);
                Dxf.Translate(0, -BeamPlate.tp / 2);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Top);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // One rotation covers both dimensions. The thickness dimension is drawn only for
            // slanted beams.
            Dxf.Rotate(SkewAngle);
            if (IsBeamPlateBolted())
            {
                dxfDimensionDistWeldedToBoltedTopView(Dxf);
            }
            if (ExistSlantedBeam())
            {
                dxfDimensionPlateThicknessTopView(Dxf);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Puts the plate's centre half the beam thickness plus half the plate thickness to the
            // side of the web.
            Dxf.Translate(-(ShearPlateTp / 2 + BeamPlate.tp / 2), VerticalEccentricity);
            Dxf.cdxfGeneralPlate(ShearPlateTp, ShearPlateBeamLength, 0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                {
                    // A single plate shifts the bolts by half its thickness. A double plate keeps
                    // them at x = 0, between the two plates.
                    Dxf.Translate(DoublePlate ? 0.0 : -ShearPlateTp / 2, VerticalEccentricity);
                    dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Front);
                    dxfBoltedInfoForBeamWebFrontal(Dxf, ShearPlateBeam);
                }
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The weld is placed at the support plate width less the support plate thickness and
            // half the beam thickness.
            Dxf.Translate(ShearPlateSupportWidth - ShearPlateSupport.tp - BeamPlate.tp / 2, VerticalEccentricity);
            dxfWeldedForGeneralSupportFrontal(Dxf, ShearPlateSupport, (int)ConnectionViews.Left, false);
            Dxf.PopMatrix();

        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (IsBeamPlateBolted())
            {
                DrawDxfFrontDimensionStartBoltSupportToBeam(Dxf);
            }
        }

        protected override double GetLeftSideViewWidth()
        {
            return ShearPlateBeamWidth + 8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        protected override double GetRightSideViewWidth()
        {
            return ShearPlateSupportWidth + 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        protected override double GetTopSideViewHeight()
        {
            return ShearPlateTp + GetVerticalSizeForDims() / 3;
        }

        protected override double GetBottomSideViewHeight()
        {
            // The two halves add up to one full plate length, which leaves room for eccentricity,
            // plus a 12 in margin.
            return ShearPlateBeamLength / 2 + ShearPlateBeamLength / 2 //for eccentricities
                + 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // For example, a beam length over the support of 18, a plate length of 12 and a top
            // edge distance of 2 give (18 - 12) / 2 - 2 = 1. Column splices return 0.
            if (SupportPositionType != JointType.ColumnSplice)
                return  (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - GetDistTopEdge();
            return 0;
        }
        public TSinglePlateConnectorBaseDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {

        }
    }
}
