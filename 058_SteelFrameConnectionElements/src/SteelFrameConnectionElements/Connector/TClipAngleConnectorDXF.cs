/*
 * Overrides the per-view DXF drawing hooks of a clip angle connector: the plate outline, beam-side
 * fasteners, support-side fasteners and dimensions for the top, lateral and front views, plus the
 * view extents and the title. Each hook reads the angle legs AngleBeam and AngleSupport,
 * AngleLength and the angle clearance. Each one wraps its transforms in PushMatrix and PopMatrix,
 * so the next hook starts from the caller's frame. When DoubleConnector is set, the top and front
 * hooks draw a second, mirrored angle. Dimension and leader ids have Location added, so each
 * location keeps its own ids.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The DXF views of a clip angle connector, drawn as the angle connector draws its angle: the
    /// lateral view looks at the beam legs, the front view at the support legs (one each side of
    /// the web), the top view at the two angles in plan.
    /// </summary>
    public abstract class TClipAngleConnectorDXF : TClipAngleConnector
    {
        /// <summary>
        /// Example: id 170 at location 2 gives 172.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Draws a support-leg view once for the angle on the near side, then mirrored for the
        /// second angle of a double connector.
        /// </summary>
        private void DrawBothAngles(IDxf Dxf, System.Action<IDxf, bool> Draw)
        {
            Dxf.PushMatrix();
            // The near angle sits half the clearance to the left of the origin and at the
            // connector's vertical eccentricity.
            Dxf.Translate(-GetAngleClearance() / 2.0, VerticalEccentricity);
            Draw(Dxf, false);
            Dxf.PopMatrix();
            if (DoubleConnector)
            {
                Dxf.PushMatrix();
                // The flip comes before the translation, so the same offset lands on the opposite
                // side; Draw receives true so that welds can be drawn mirrored.
                Dxf.FlipHorizontal();
                Dxf.Translate(-GetAngleClearance() / 2.0, VerticalEccentricity);
                Draw(Dxf, true);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // In plan the first angle sits half the clearance below the origin and is flipped
            // vertically. The second, drawn only for a double connector, sits half the clearance
            // above and is not flipped, so the two mirror each other.
            Dxf.Translate(0, -GetAngleClearance() / 2.0);
            Dxf.FlipVertical();
            Dxf.dxfAngleL(AngleBeam.b, AngleSupport.b, AngleBeam.tp, BeamPlate.Setback, SkewAngle);
            Dxf.PopMatrix();
            if (DoubleConnector)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetAngleClearance() / 2.0);
                Dxf.dxfAngleL(AngleBeam.b, AngleSupport.b, AngleBeam.tp, BeamPlate.Setback, SkewAngle);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // A welded beam leg shows nothing in plan.
            if (AngleBeam.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(0, -GetAngleClearance() / 2.0);
            dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Top);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // The gap between the angle backs.
            RDimensionValues Gap = new RDimensionValues(Dxf, GetCompleteCommandID(170), AngleBeam.b, -GetAngleClearance() / 2.0);
            Gap.DrawInY(GetAngleClearance(), GetHorizontalSizeForDims() / 3.0);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(AngleBeam.b / 2.0, VerticalEccentricity);
            Dxf.cdxfGeneralPlate(AngleBeam.b, AngleLength, AngleBeam.tp, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (AngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, VerticalEccentricity);
                dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Lateral);
                Dxf.PopMatrix();
                // Bolt information text is added in the lateral view only when a slanted beam
                // exists.
                if (ExistSlantedBeam())
                {
                    dxfBoltedInfoForBeamWebLateral(Dxf, AngleBeam);
                }
            }
            else
            {
                dxfWeldedForBeamWebLateral(Dxf, AngleBeam, 3);
            }
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // Only a welded support leg is shown here; support bolts appear in the front view.
            if (AngleSupport.PlateType == ConnectionTypes.Welded)
            {
                dxfWeldedForGeneralSupportLateral(Dxf, AngleSupport, 3);
            }
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // Spans AngleLength from -AngleLength/2 plus the eccentricity, offset by minus half
            // the horizontal dimension size.
            RDimensionValues LengthDim = new RDimensionValues(Dxf, GetCompleteCommandID(105), AngleBeam.b, -AngleLength / 2.0 + VerticalEccentricity);
            LengthDim.DrawInY(AngleLength, -GetHorizontalSizeForDims() * 0.5);
            // The section leader is drawn only when a Section is set, in the fixed-section text
            // colour, which PopAttrib then restores.
            if (Section != null)
            {
                Dxf.PushAttrib();
                Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
                Dxf.cdxfLeaderHyphen(GetCompleteCommandID(9), new MathExtensions.XYZ.xyz(AngleBeam.b, -AngleLength / 2.0 + VerticalEccentricity),
                    GetHorizontalSizeForDims() / 3.0, -GetVerticalSizeForDims() / 2.0, new TOnDxfVariable(DoDxfVariable), new[] { Location }, new[] { 54 },
                    Section.Name);
                Dxf.PopAttrib();
            }
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawBothAngles(Dxf, (D, Mirrored) =>
            {
                // Each support leg is drawn from its corner after moving back one leg width and up
                // half the angle length.
                D.Translate(-AngleSupport.b, AngleLength / 2.0);
                D.cdxfGeneralPlateFromCorner(AngleSupport.b, AngleLength, -AngleSupport.tp, false);
            });
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (AngleBeam.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(0, VerticalEccentricity);
            dxfBoltsForBeamWeb(Dxf, AngleBeam, ViewType.Front);
            dxfBoltedInfoForBeamWebFrontal(Dxf, AngleBeam);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            DrawBothAngles(Dxf, (D, Mirrored) =>
            {
                if (AngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    dxfBoltsForGeneralSupport(D, AngleSupport, ViewType.Front);
                }
                else
                {
                    // Mirrored tells the weld drawing which of the two angles it is on.
                    dxfWeldedForGeneralSupportFrontal(D, AngleSupport, 3, Mirrored);
                }
            });
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // Welded supports get no gage dimension.
            if (AngleSupport.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            // Distance between the support bolt lines of the two angles.
            double Gage = 2.0 * (AngleSupport.b - AngleSupport.LeH) + GetAngleClearance();
            RDimensionValues GageDim = new RDimensionValues(Dxf, GetCompleteCommandID(104), -Gage / 2.0, AngleLength / 2.0 + VerticalEccentricity);
            GageDim.DrawInX(Gage, 2.0 * GlobalUnitSystem.Length.In);
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // Centres the angle on the beam length over the support and then subtracts the
            // top-edge distance, e.g. 20 over the support, an angle of 12 and a top distance of 1
            // give 3.
            return (GetBeamLengthOverSupport() - AngleLength) / 2.0 - GetDistTopEdge();
        }

        protected override double GetLeftSideViewWidth()
        {
            // Each view extent is the drawn part plus a fixed margin in inches through the global
            // unit system, e.g. a 4 in beam leg gives 12 in.
            return AngleBeam.b + 8 * GlobalUnitSystem.Length.In;
        }

        protected override double GetRightSideViewWidth()
        {
            return AngleSupport.b + GetAngleClearance() + 10 * GlobalUnitSystem.Length.In;
        }

        protected override double GetTopSideViewHeight()
        {
            return AngleSupport.b + GetVerticalSizeForDims() / 3;
        }

        protected override double GetBottomSideViewHeight()
        {
            return AngleLength + 12 * GlobalUnitSystem.Length.In;
        }

        protected override string GetConnectorNameTitle()
        {
            return LanguageStrings.LanguageReport.ClipAngleConnection;
        }

        public TClipAngleConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
