/*
 * Draws the DXF views of an extended single-plate connector: the combined support-side and
 * beam-side plate outline, beam-side bolts, stiffeners, support weld and dimension or leader
 * annotations in top, lateral and front views. Each DrawDxf* override wraps its rotations,
 * translations and flips in PushMatrix/PopMatrix or PushAll/PopAll, so no transform reaches the
 * next drawing step. Lateral and front geometry is shifted by the same offset from
 * GetConnectionEccentricityValues, which keeps plate, stiffeners, weld and front dimension
 * aligned. Command IDs are a base number plus Location. Stiffeners appear only when
 * IsValidStiffener is true; lateral and front views draw each one twice, the second time after a
 * vertical flip.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TExtendedSinglePlateConnectorDxf : TExtendedSinglePlateConnector
    {
        /// <summary>
        /// Stiffeners use zero line width and the stiffener color; every caller pushes state first,
        /// so these settings are undone by the matching PopAll.
        /// </summary>
        private void SetStiffenerProperties(IDxf Dxf)
        {
            Dxf.LineWidth(0);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
        }

        private double GetConnectionEccentricityValues()
        {
            // Net vertical shift used by the lateral and front views: support-side eccentricity
            // minus connector vertical eccentricity. The lateral plate call passes the negation of
            // this value as its own eccentricity argument.
            return -GeConnectorVerticalEccentricity() + ExtendedPlateSupportSideEccentricity();
        }

        private int GetCompleteCommandID(int Id)
        {
            // Example: base 52 with Location 3 gives command 55.
            return Id + Location;
        }

        /// <summary>
        /// The top view draws nothing for the support side.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }

        public void DrawTopPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();

            SetStiffenerProperties(Dxf);
            
            // Plate outlines here are placed by their centre (compare the combined plate in
            // DrawDxfTopPlate), so shifting by half the width puts the stiffener's edge on the
            // current origin.
            Dxf.Translate(GetStiffenerWidth() / 2, 0);
            Dxf.cdxfGeneralPlate(GetStiffenerWidth(), GetStiffenerLength());
            
            Dxf.PopAll();
        }

        public void DrawLateralPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();

            SetStiffenerProperties(Dxf);

            // Vertical position is half of (D - tf), the flange mid-thickness level; e.g. D = 12
            // and tf = 0.5 give 5.75. The flipped second call in DrawDxfLateralPlate reuses this
            // for the bottom flange.
            Dxf.Translate(GetStiffenerWidth() / 2, (BeamSectionD - BeamSectionTf) / 2);
            Dxf.cdxfGeneralPlate(GetStiffenerWidth(), GetStiffenerThickness());

            Dxf.PopAll();
        }

        public void GetTopDimensionPositionDistWeldedBolted(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(ShearPlateSupport.b, BeamPlate.tp / 2);
            // P1 reaches the bolt column nearest the support: beam-side width minus the edge
            // distance minus (ncol - 1) spacings. Example: b = 10, LeH = 1.5, 3 columns at 3 gives
            // 10 - 1.5 - 6 = 2.5.
            P1 = new xyz(ShearPlateBeam.b - ShearPlateLeH - (ShearPlatencol - 1) * ShearPlateSpaH, 0);
        }

        public void GetTopDimensionPositionPlateThickness(out xyz StartPos, out xyz P1)
        {
            // Starts at the outer end of the beam-side plate on the beam plate's lower face and
            // measures the plate thickness downward.
            StartPos = new xyz(ShearPlateBeam.b,
                - BeamPlate.tp / 2);
            P1 = new xyz(0,
                - ShearPlateBeam.tp);
        }

        public void DrawLateralDimensionPlateLength(IDxf Dxf)
        {
            RDimensionValues dimlaX = new RDimensionValues(Dxf, GetCompleteCommandID(52),
                ShearPlateSupport.b + ShearPlateBeam.b, -ShearPlateBeamLength / 2);
            // Dividing by 1 keeps the full horizontal size as the offset; the other lateral and
            // front dimensions use a third of it.
            dimlaX.DrawInY(ShearPlateBeamLength, -GetHorizontalSizeForDims()/1);
        }

        public void DrawLateralDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            // Origin is the first bolt: LeH in from the plate end and LeV below the top of the
            // beam-side plate, whose half length is ShearPlateBeamLength / 2.
            RDimensionValues dimlaX = new RDimensionValues(Dxf, GetCompleteCommandID(53),
                ShearPlateSupport.b + ShearPlateBeam.b - ShearPlateLeH, ShearPlateBeamLength / 2 - ShearPlateLeV);
            dimlaX.DrawInY(DistTopEdge + ShearPlateLeV, -GetHorizontalSizeForDims() / 3);
        }

        public double GetLateralDimensionPositionPlateSectionMaterialX()
        {
            return ShearPlateSupport.b + ShearPlateBeam.b;
        }

        public void GetLateralDimensionPositionPlateSectionMaterial(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(GetLateralDimensionPositionPlateSectionMaterialX(), -ShearPlateBeamLength / 2);
            // The leader runs 4 in to the right and drops by half the difference between
            // support-side and beam-side plate lengths.
            P1 = new xyz(4 * GlobalUnitSystem.Length.In, -(ShearPlateSupportLength - ShearPlateBeamLength) / 2);
        }

        public void DrawFrontDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            RDimensionValues dimlaX = new RDimensionValues(Dxf, GetCompleteCommandID(54),
                BeamPlate.tp / 2, ShearPlateBeamLength / 2 - ShearPlateLeV);
            dimlaX.DrawInY(DistTopEdge + ShearPlateLeV, -GetHorizontalSizeForDims() / 3);
        }

        public void GetFrontDimensionPositionPlateThickness(out xyz StartPos, out xyz P)
        {
            // Starts on the left face of the plate, at the bottom of the support-side length, and
            // spans the plate thickness in x.
            StartPos = new xyz(-(ShearPlateBeam.tp + BeamPlate.tp / 2),
                - ShearPlateSupportLength / 2);
            P = new xyz(ShearPlateBeam.tp, 0);
        }

        public void DrawFrontPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();

            SetStiffenerProperties(Dxf);

            Dxf.Translate(0, BeamSectionD / 2 - BeamSectionTf / 2);
            Dxf.cdxfGeneralPlate(GetStiffenerLength(), GetStiffenerThickness());

            Dxf.PopAll();
        }

        public xyz GetLateralSupportSideCommonPoint()
        {
            // Weld leader end point: 2 in outside half the support flange width and 5 in above
            // half the support plate length.
            return new xyz(-(SupportSectionBf/2 + 2 * GlobalUnitSystem.Length.In), ShearPlateSupport.L/2 + 5 * GlobalUnitSystem.Length.In);
        }

        /////////////////dxf////////////////
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            // rectangleExtra is the beam-side width left beyond setback plus cope, clamped at
            // zero. Example: b = 8, setback 0.5, ct = 3 gives 4.5; b = 3 gives 0. It is passed
            // negated to the dashed-plate call.
            double betaSectionHoleExtra = BeamPlate.Setback +
                BeamPlate.Coped.ct;
            double rectangleExtra = System.Math.Max(0, (ShearPlateBeam.b - betaSectionHoleExtra));

            // combined (support material + beam material)
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            // Centres the combined plate along its full length and sets it half a plate thickness
            // beside the beam plate's half thickness.
            Dxf.Translate((ShearPlateSupport.b + ShearPlateBeam.b) / 2, -(BeamPlate.tp / 2 + ShearPlateBeam.tp / 2));
            Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b + ShearPlateBeam.b, ShearPlateBeam.tp, -rectangleExtra);
            Dxf.PopMatrix();

            // stiffener
            if (IsValidStiffener())
            {
                DrawTopPlateStiffener(Dxf);
            }
        }

        // Top view beamside plate
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // Bolts are drawn only for a bolted beam-side plate; any other plate type leaves the
            // top view without beam-side detail.
            if (ShearPlateBeam.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            Dxf.Translate(ShearPlateSupport.b, -BeamSectionTw / 2);
            dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Top);
            Dxf.PopMatrix();
        }

        // Top view dimension
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            xyz StartPos, P0;
            GetTopDimensionPositionDistWeldedBolted(out StartPos, out P0);

            Dxf.dxfConnectionDim(OnDxfVariable,GetCompleteCommandID(171), Location, 84,
                StartPos, P0, -GetVerticalSizeForDims() / 3);
            // The plate thickness dimension is added only for a slanted beam, and uses the
            // horizontal size for its offset.
            if (ExistSlantedBeam())
            {
                GetTopDimensionPositionPlateThickness(out StartPos, out P0);
                Dxf.dxfConnectionDim(OnDxfVariable,GetCompleteCommandID(172), Location, 50,
                    StartPos, P0, -GetHorizontalSizeForDims() / 3);
            }

            Dxf.PopMatrix();
        }

        // Lateral view plate
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetConnectionEccentricityValues());

            Dxf.Translate(ShearPlateSupport.b / 2, 0);
            // The plate is already shifted by half the support-side width, so the support portion
            // starts at x = 0.
            Dxf.dxfExtendedSinglePlateConnector(ShearPlateSupportLength, ShearPlateSupport.b, ShearPlateBeamLength, ShearPlateBeam.b,
                GeConnectorVerticalEccentricity()-ExtendedPlateSupportSideEccentricity());
            
            // Draw the stiffeners (just the top and bottom of the ExtendedPlate.
            Dxf.PopMatrix();

            if (IsValidStiffener())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetConnectionEccentricityValues());
                DrawLateralPlateStiffener(Dxf);
                // The flip happens inside the pushed matrix, so the second stiffener mirrors the
                // first to the bottom flange and the flip is undone by PopMatrix.
                Dxf.FlipVertical();
                DrawLateralPlateStiffener(Dxf);
                Dxf.PopMatrix();
            }
        }

        // Lateral view beamside plate
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(ShearPlateSupport.b, 0);
            // Beam-side bolts are drawn from the end of the support-side width.
            dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Lateral);
            if (ExistSlantedBeam())
            {
                dxfBoltedInfoForBeamWebLateral(Dxf, ShearPlateBeam);
            }
            Dxf.PopMatrix();
        }

        // Lateral view dimension
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {

            DrawLateralDimensionPlateLength(Dxf);

            if (ExistSlantedBeam())
            {
                DrawLateralDimensionStartBoltSupportToBeam(Dxf);
            }

            //
            // Draw Plate section material
            //

            xyz StartPos, P;
            GetLateralDimensionPositionPlateSectionMaterial(out StartPos, out P);
            Dxf.PushAttrib();
            // Text color is changed inside PushAttrib/PopAttrib so only this leader uses the
            // fixed-section color.
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(10), 
                StartPos, P.x, P.y,
                OnDxfVariable, new int[1],
                new int[] { 54 },
                ShearPlateBeam.Description);
            Dxf.PopAttrib();
        }

        // Lateral view support side plate
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            
            Dxf.Translate(0, GetConnectionEccentricityValues());
            // The weld symbol leader runs from the shifted origin to the common point above and
            // outside the support flange.
            dxfWeldFilletBasic(Dxf, ShearPlateSupport, new xyz[] { xyz.ZERO, GetLateralSupportSideCommonPoint() }, 
                Location, 37, 3);

            Dxf.PopMatrix();
        }

        // Front view dimension
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            DrawFrontDimensionStartBoltSupportToBeam(Dxf);
            Dxf.PushMatrix();

            // The thickness dimension follows the eccentricity shift; the bolt dimension above is
            // drawn before it and is not shifted.
            Dxf.Translate(0, GetConnectionEccentricityValues());
            
            xyz StartPos, P;
            GetFrontDimensionPositionPlateThickness(out StartPos, out P);

            Dxf.dxfConnectionDim(OnDxfVariable,GetCompleteCommandID(173), Location, 50,
                    StartPos, P, GetVerticalSizeForDims() / 3);

            Dxf.PopMatrix();
        }

        // Front view plate
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {

            Dxf.PushMatrix();

            Dxf.Translate(0, GetConnectionEccentricityValues());
            // Moves the plate beside the beam web: half the plate thickness plus half the web
            // thickness to the left.
            Dxf.Translate(-(ShearPlateBeam.tp/2 + BeamPlate.Section.tw / 2), 0);
            Dxf.cdxfGeneralPlate(ShearPlateBeam.tp, ShearPlateSupportLength);

            Dxf.PopMatrix();

            // Draw the stiffeners (just the top and bottom of the ExtendedPlate.
            if (IsValidStiffener())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetConnectionEccentricityValues());
                DrawFrontPlateStiffener(Dxf);
                Dxf.FlipVertical();
                DrawFrontPlateStiffener(Dxf);
                Dxf.PopMatrix();
            }
        }


        // Front view support side plate
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // draw nothing else it wont be just a line
        }

        /// <summary>
        /// All geometry comes from the base class built on the beam and support plates.
        /// </summary>
        public TExtendedSinglePlateConnectorDxf(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }
    }
}
