/*
 * Draws the DXF views of a connection in which extension plates continue the beam flanges, with an
 * optional vertical web stiffener between them, and labels the welds. The work is split by view:
 * front dimensions and weld labels appear only when ExistSlantedBeam is false, and lateral ones
 * only when it is true. Each plate routine returns early when IsValidExtentionPlate is false.
 * Positions come from nested Translate calls inside PushMatrix/PushAll pairs, so each Pop restores
 * the caller's frame. Vertical distances are divided by CosSlope, and along-beam offsets are
 * multiplied by SinSlope/CosSlope so the drawing follows a sloped beam. When the plate is not
 * welded to the column web, the lateral and top drawings are shifted by
 * GetExtentionInitialDistance.
 */
using System;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TDWConnectorDXF: TDWConnector
    {
        #region Calcs and getters

        /// <summary>
        /// Stiffener depth measured on the vertical of a sloped beam: the clear web depth (D -
        /// 2·tf)/cos, less the part of the plate thickness beyond the flange, t - tf/cos. For a
        /// flat beam with D 12, tf 0.5 and t 0.75 this is 11 - 0.25 = 10.75.
        /// </summary>
        double GetDepthForVerticalStiffener()
        {
            return (BeamSectionD - 2 * BeamSectionTf) / CosSlope() - (ExtensionPlateThickness - BeamSectionTf / CosSlope());
        }

        /// <summary>
        /// Offsets a base dimension id by Location, so 35 with a Location of 2 gives 37.
        /// </summary>
        int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Set-off of the extension plate from the support web centre line, k1 - tw/2 of the
        /// support section. It is 0 without a valid extension plate, so callers can translate by it
        /// without checking.
        /// </summary>
        double GetExtentionInitialDistance()
        {
            if (!IsValidExtentionPlate())
                return 0;
            return SupportPlate.Section.k1 - SupportPlate.Section.tw / 2;
        }
        
        /// <summary>
        /// Length of the notch in the lateral stiffener outline, capped at 1.25 in; a CopedCt of 2
        /// in gives 1.25 in.
        /// </summary>
        double GetLateralPlateMaxCopedCt()
        {
            return Math.Min(BeamPlate.CopedCt, 1.25 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Height of the lower notch step. When tf + BevelDepth reaches the plate thickness, the
        /// step is BevelDepth + tf/cos - t; on a flat beam with tf 0.5, bevel 0.5 and t 0.75 that
        /// is 0.25. Otherwise it returns Point1Y, which the caller passes as the bottom edge, so no
        /// step is drawn.
        /// </summary>
        double GetDepthForVerticalStiffener1(double Point1Y, double BevelDepth)
        {
            return BeamSectionTf + BevelDepth >= ExtensionPlateThickness ? BevelDepth + BeamSectionTf / CosSlope() - ExtensionPlateThickness : Point1Y;
        }

        /// <summary>
        /// Leader points for a flange weld label in the front view. The first point lies a quarter
        /// of the flange width out, at +D/2/cos for the top flange or -D/2/cos + tf for the bottom
        /// one. The second point moves a further half support width out and 5 in up from that
        /// level, so with D 12 on a flat beam the top pair runs from y 6 to y 11.
        /// </summary>
        xyz[] GetWeldsDimBeamFlangeMainPointsFrontView(bool TopFlange)
        {
            return new xyz[]
            {
                new xyz(BeamSectionBf / 4, (TopFlange ? 1 : -1) * BeamSectionD / 2 / CosSlope() + (TopFlange ? 0 : BeamSectionTf)),
                new xyz(
                       BeamSectionBf / 4 + SupportSectionBf / 2,
                       (TopFlange ? 1 : -1) * BeamSectionD / 2 / CosSlope() + 5 * GlobalUnitSystem.Length.In)
            };
        }
        /// <summary>
        /// Front-view web weld leader, running from just left of the web at mid-depth to 0.7 of the
        /// support width left and half the beam depth down.
        /// </summary>
        xyz[] GetWeldsDimBeamWebMainPointsFrontView()
        {
            return new xyz[] { new xyz(-BeamSectionTw, 0),
                                    new xyz(-0.7 * SupportSectionBf, -BeamSectionD / 2) };
        }

        /// <summary>
        /// Same as the front-view flange points, except that it starts on the beam axis (x 0) for
        /// the lateral view of a sloped beam.
        /// </summary>
        xyz[] GetWeldsDimBeamFlangeMainPointsLateralView(bool TopFlange)
        {
            return new xyz[]
            {
                new xyz(0, (TopFlange ? 1 : -1) * BeamSectionD / 2 / CosSlope() + (TopFlange ? 0 : BeamSectionTf)),
                new xyz(
                       BeamSectionBf / 4 + SupportSectionBf / 2,
                       (TopFlange ? 1 : -1) * BeamSectionD / 2 / CosSlope() + 5 * GlobalUnitSystem.Length.In)
            };
        }

        /// <summary>
        /// Lateral-view web leader, which goes up and to the left from the origin where the
        /// front-view one goes down.
        /// </summary>
        xyz[] GetWeldsDimBeamWebMainPointsLateralView()
        {
            return new xyz[] { new xyz(0, 0),
                                    new xyz(-0.7 * SupportSectionBf, BeamSectionD / 2) };
        }

        /// <summary>
        /// Uses the lateral-view points for a sloped beam and the front-view points otherwise,
        /// matching the only view in which DrawDXFWeldsDim runs for that case.
        /// </summary>
        xyz[] GetWeldsDimBeamFlangePoints(bool TopFlange)
        {
            return ExistSlantedBeam() ? GetWeldsDimBeamFlangeMainPointsLateralView(TopFlange) : GetWeldsDimBeamFlangeMainPointsFrontView(TopFlange);
        }

        xyz[] GetWeldsDimBeamWebPoints()
        {
            return ExistSlantedBeam() ? GetWeldsDimBeamWebMainPointsLateralView() : GetWeldsDimBeamWebMainPointsFrontView();
        }

        /// <summary>
        /// Start of the lateral plate-thickness dimension, at the bottom of the beam on its axis,
        /// -D/2/cos.
        /// </summary>
        xyz GetLateralDimensionInitialPointForExtentionTP()
        {
            return new xyz(0,- (BeamSectionD/2) / CosSlope());
        }

        /// <summary>
        /// Shared end point of both top-view support leaders, half the support flange width to the
        /// left on the axis.
        /// </summary>
        xyz GetTopSupportSideCommonPoint()
        {
            return new xyz(-SupportSectionBf/2,0);
        }

        /// <summary>
        /// Start of the upper top-view weld leader; the lower leader drawn in DrawDxfTopSupportSide
        /// starts at the matching negative height.
        /// </summary>
        xyz GetTopSupportSideArrowPointTop()
        {
            return new xyz(0.2*SupportSectionBf, SupportSectionD/2-SupportPlate.Section.tf);
        }

        #endregion

        #region DXF Functions

        /// <summary>
        /// SetWeldedProperties runs first so every label shares its attributes. Both flange welds
        /// use variable 40, and the web weld is labelled with 43 only when a web weld type is set.
        /// </summary>
        void DrawDXFWeldsDim(IDxf Dxf)
        {
            SetWeldedProperties(Dxf);
            Dxf.PushMatrix();
            DrawWeldsDim(Dxf,GetWeldsDimBeamFlangePoints(true),Location,40,BeamFlangeWeldType);
            DrawWeldsDim(Dxf,GetWeldsDimBeamFlangePoints(false),Location,40,BeamFlangeWeldType);
            Dxf.PopMatrix();
            if (BeamWebWeldType != WeldTypeDraw.None)
            {
                DrawWeldsDim(Dxf,GetWeldsDimBeamWebPoints(),Location,43,BeamWebWeldType);
            }
        }
        
        /// <summary>
        /// Vertical dimension of the plate thickness, anchored at the plate's left edge
        /// (-ExtentionWidth/2) and the inner face of the top flange (D/2 - tf).
        /// </summary>
        void DrawFrontDimensionExtentionTP(IDxf Dxf)
        {
           RDimensionValues dim = new RDimensionValues(Dxf, GetCompleteDimensionID(35),-ExtentionWidth / 2,
                BeamSectionD / 2 - BeamSectionTf);
            dim.DrawInY(ExtensionPlateThickness, 5 * GlobalUnitSystem.Length.In,OnDxfVariable,Location,   63);
        }

        /// <summary>
        /// Shifts by HorizontalEccentricity and half the plate thickness, then restores the matrix,
        /// so the caller's relative translations between the two plates stay valid.
        /// </summary>
        void DrawFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(HorizontalEccentricity, ExtensionPlateThickness / 2);
            Dxf.cdxfGeneralPlate(ExtentionWidth,ExtensionPlateThickness);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Stiffener of VerticalStiffenerThickness by GetDepthForVerticalStiffener in stiffener
        /// colour; PopAll restores the caller's colour afterwards.
        /// </summary>
        void DrawFrontPlateFrontViewVerticalWebStiffener(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.cdxfGeneralPlate(VerticalStiffenerThickness,GetDepthForVerticalStiffener(),0,true);
            Dxf.PopAll();
        }

        /// <summary>
        /// Fillet welds go to dxfWeldFilletBasic with 3 as the last argument, and every other type
        /// goes to dxfButtWeldBasic with the type passed on. The Location parameter hides the
        /// inherited member of the same name.
        /// </summary>
        void DrawWeldsDim(IDxf Dxf,xyz[] MainPoints, int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushMatrix();

            if (WeldType == WeldTypeDraw.Fillet)
            {
                dxfWeldFilletBasic(Dxf,MainPoints,Location,VarName,3);
            }
            else
            {
                dxfButtWeldBasic(Dxf, MainPoints, Location, VarName, WeldType);
            }
           
            Dxf.PopMatrix();
        }
        
        /// <summary>
        /// Lateral-view plate, shifted left by half its length and up by half its thickness inside
        /// its own matrix push.
        /// </summary>
        void DrawLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-ExtentionLength/2,ExtensionPlateThickness/2);
            Dxf.cdxfGeneralPlate(ExtentionLength,ExtensionPlateThickness);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The frame moves left by ExtentionLength and down by half the stiffener depth, corrected
        /// by half the plate thickness beyond the flange, before the outline is traced.
        /// </summary>
        void DrawLateralPlateVerticalStiffener(IDxf Dxf)
        {

                // Notch depth in the outline: the cope depth beyond the flange, CopedDc1 - tf,
                // projected with /cos.
                double CoutFtiC = (BeamPlate.CopedDc1 - BeamSectionTf) / CosSlope(); //cout.tf/c

                Dxf.PushMatrix();
                Dxf.Translate(-ExtentionLength,- GetDepthForVerticalStiffener() / 2 + (ExtensionPlateThickness - BeamSectionTf / CosSlope()) / 2);
                xyz[] plate_1 = new xyz[10];
                // Points 0 and 1 clip the lower left corner. Points 2 to 7 trace the right end,
                // with a notch at the bottom (3, 4) and at the top (5, 6), and points 8 and 9 clip
                // the upper left corner.
                plate_1[0] = new xyz(0,ExtentionPlateCornerClip);
                plate_1[1] = new xyz(ExtentionPlateCornerClip,0);
                plate_1[2] = new xyz(ExtentionLength - GetLateralPlateMaxCopedCt(),plate_1[1].y);
                plate_1[3] = new xyz(plate_1[2].x,GetDepthForVerticalStiffener1(plate_1[1].y, CoutFtiC));
                plate_1[4] = new xyz(ExtentionLength,plate_1[3].y);
                plate_1[5] = new xyz(plate_1[4].x,GetDepthForVerticalStiffener() - CoutFtiC);
                plate_1[6] = new xyz(plate_1[2].x,plate_1[5].y);
                plate_1[7] = new xyz(plate_1[6].x,GetDepthForVerticalStiffener());
                plate_1[8] = new xyz(ExtentionPlateCornerClip,plate_1[7].y);
                plate_1[9] = new xyz(0,GetDepthForVerticalStiffener() - ExtentionPlateCornerClip);
                Dxf.cdxfPlate(plate_1);
                Dxf.PopMatrix();
            
        }

        /// <summary>
        /// Top-view stiffener, ExtentionLength long and VerticalStiffenerThickness wide, shifted
        /// right by half its length in solid line and stiffener colour.
        /// </summary>
        void DrawTopPlateTopViewVerticalStiffener(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(ExtentionLength/2,0);
            Dxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.Solid);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.cdxfGeneralPlate(ExtentionLength,VerticalStiffenerThickness);
            Dxf.PopMatrix();
        }

        #endregion
        
        #region Draw

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            //Empty on Purpose
        }

        /// <summary>
        /// Drawn only for a level beam with a valid plate. After the plate thickness, it dimensions
        /// the distance from the beam axis to the inner face of the top flange, placed 3 in beyond
        /// half the support depth.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (ExistSlantedBeam())
                return;
            if(!IsValidExtentionPlate())
                return;
            DrawFrontDimensionExtentionTP(Dxf);

            RDimensionValues dim = new RDimensionValues(Dxf, GetCompleteDimensionID(36),0,0);
            dim.EndOffset = SupportSectionD / 2;
            dim.DrawInY(BeamSectionD / 2 - BeamSectionTf, - SupportSectionD / 2 - 3 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The whole group is lifted by ExtentionLength·tan(slope) so it follows the beam. The
        /// first plate sits at (d/2 - tf)/cos, and the second moves down by (d - tf)/cos from
        /// there, so d 12 and tf 0.5 on a flat beam give 5.5 and then -6. The stiffener is added
        /// only when a web weld type is set.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if(!IsValidExtentionPlate())
                return;
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.Translate(0, ExtentionLength * SinSlope() / CosSlope());
            Dxf.PushMatrix();
            Dxf.Translate(0, (BeamPlate.Section.d / 2 - BeamPlate.Section.tf) / CosSlope());
            DrawFrontPlate(Dxf);
            Dxf.Translate(0, -(BeamPlate.Section.d - BeamPlate.Section.tf) / CosSlope());
            DrawFrontPlate(Dxf);
            Dxf.PopMatrix();
            if (BeamWebWeldType != WeldTypeDraw.None)
            {
                DrawFrontPlateFrontViewVerticalWebStiffener(Dxf);
            }
            Dxf.PopAll();
        }

        /// <summary>
        /// Front-view weld labels are drawn only for a level beam, shifted right by half the web
        /// thickness.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (ExistSlantedBeam())
                return;
            Dxf.PushMatrix();
            Dxf.Translate(BeamSectionTw / 2 / CosSlope(), 0);
            DrawDXFWeldsDim(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            //Empty on Purpose
        }

        /// <summary>
        /// For a sloped beam with a valid plate, dimensions the plate thickness from the beam
        /// bottom, applying the same set-off along the slope as DrawDxfLateralPlate when the plate
        /// is not welded to the column web.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (!ExistSlantedBeam())
                return;

            if (IsValidExtentionPlate())
            {
                 Dxf.PushMatrix();
                if (!IsExtentionPlateWeldedToColumnWeb())
                {
                     Dxf.Translate(GetExtentionInitialDistance(), GetExtentionInitialDistance() * SinSlope() / CosSlope());
                }

                Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(203), Location, 63,
                    GetLateralDimensionInitialPointForExtentionTP(), new xyz(0, ExtensionPlateThickness), -3 * GlobalUnitSystem.Length.In);
               
                    Dxf.PopMatrix();  
            }
        }

        /// <summary>
        /// Moves to the far end of the plate along the slope and applies the set-off. Both plates
        /// and the optional stiffener are then stacked as in the front view.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (!IsValidExtentionPlate())
                return;
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.Translate(ExtentionLength, ExtentionLength * SinSlope() / CosSlope());
             //If the extention plate is not welded to column, draw it some missed :(
             if(!IsExtentionPlateWeldedToColumnWeb()){
                Dxf.Translate(GetExtentionInitialDistance(), GetExtentionInitialDistance() * SinSlope() / CosSlope());
            }
            Dxf.PushMatrix();
            Dxf.Translate(0, (BeamPlate.Section.d / 2 - BeamPlate.Section.tf) / CosSlope());
            DrawLateralPlate(Dxf);
            Dxf.Translate(0, -(BeamPlate.Section.d - BeamPlate.Section.tf) / CosSlope());
            DrawLateralPlate(Dxf);
            Dxf.PopMatrix();
            if (BeamWebWeldType != WeldTypeDraw.None)
            {
                DrawLateralPlateVerticalStiffener(Dxf);
            }
            Dxf.PopAll();
        }

        /// <summary>
        /// Labels go to the plate end when a plate is valid and to the support otherwise, plus the
        /// set-off, which is 0 without a valid plate.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
             if (!ExistSlantedBeam())
                return;
            Dxf.PushMatrix();
            if(!IsExtentionPlateWeldedToColumnWeb()){
                Dxf.Translate(GetExtentionInitialDistance(), 
                    GetExtentionInitialDistance() * SinSlope() / CosSlope());
            }
            if(IsValidExtentionPlate())
            Dxf.Translate(ExtentionLength, ExtentionLength *SinSlope() / CosSlope());
            DrawDXFWeldsDim(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            //Empty on Purpose
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            //Empty on Purpose
        }

        /// <summary>
        /// When the plate is welded to the column web, it is rotated 90 degrees and drawn with both
        /// corners clipped. Otherwise it is shifted by k1 - tw/2 and drawn unrotated with length
        /// and width in swapped order.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (!IsValidExtentionPlate())
                return;
            Dxf.PushMatrix();
            Dxf.Translate(ExtentionLength / 2, HorizontalEccentricity);
            if (!IsExtentionPlateWeldedToColumnWeb())
            {
                Dxf.Translate(SupportPlate.Section.k1 - SupportPlate.Section.tw / 2, 0);
            }
            else
            {
                Dxf.Rotate(90);
            }

            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            if (IsExtentionPlateWeldedToColumnWeb())
            {
                Dxf.cdxfGeneralPlateWithCornerTop(ExtentionWidth,
                    ExtentionLength,
                    ExtentionPlateCornerClip,
                    ExtentionPlateCornerClip,CornerClipType.Both);
            }
            else
            {
               Dxf.cdxfGeneralPlate(ExtentionLength, ExtentionWidth);
            }

            Dxf.PopMatrix();
            // The stiffener is drawn after PopMatrix, so it does not take on the rotation of the
            // plate. It does take on the set-off, as in the lateral view.
            if (BeamWebWeldType != WeldTypeDraw.None)
            {
                Dxf.PushMatrix();
                if (!IsExtentionPlateWeldedToColumnWeb())
                    Dxf.Translate(GetExtentionInitialDistance(), 0);
                DrawTopPlateTopViewVerticalStiffener(Dxf);
                Dxf.PopMatrix();
            }
        }
        
        /// <summary>
        /// A lower leader from (0.2 bf, -d/2 + tf) and an upper one from
        /// GetTopSupportSideArrowPointTop meet at the common point, and only the upper one carries
        /// the fillet label with variable 560.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if(!IsValidExtentionPlate())return ;
            // PushAll saves the attributes and the matrix. The translate below therefore ends at
            // PopAll.
            Dxf.PushAll();
            SetWeldedProperties(Dxf);
            Dxf.Translate(0, HorizontalEccentricity);
            Dxf.cdxfLeader(new xyz[]{ new xyz(0.2 * SupportPlate.Section.bf,-SupportPlate.Section.d/2+SupportPlate.Section.tf),GetTopSupportSideCommonPoint()});
            dxfWeldFilletBasic(Dxf,new xyz[]
                {
                   GetTopSupportSideArrowPointTop(),GetTopSupportSideCommonPoint()
                }, 
                Location,
                560,
                3);
            Dxf.PopAll();
        }

        /// <summary>
        /// This connector adds no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        #endregion
        
        #region Constructor

        /// <summary>
        /// All section values and flags read here come from inherited members fed by the two
        /// plates.
        /// </summary>
        public TDWConnectorDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

        #endregion
    }
}
