/*
 * Renders a bent plate connection in DXF top, lateral and front views by overriding drawing hooks
 * of TBentPlateConnector and calling its bolt, weld and dimension helpers. RightSide and
 * DoublePlate choose what is drawn: a double plate draws both sides, otherwise only the right or
 * the left side. Right-side helpers usually apply FlipHorizontal or FlipVertical and then reuse
 * the left-side helper. When both sides are drawn, dimensions are kept on only one side. Base
 * command IDs are offset by Location before being passed to the dimension and leader calls.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    public class TBentPlateConnectorDXF : TBentPlateConnector
    {
        #region Private Methods

        /// <summary>
        /// Returns the plate length not covered by the bolt group and its two vertical edge
        /// distances, or 0 for a plate that isn't bolted. For example, L 300, LeV 40 and 3 rows at
        /// 75 give 300 - (80 + 150) = 70. Callers shift by this amount before flipping bolt info
        /// vertically.
        /// </summary>
        private double GetOffsetBoltedPlateLength(TGenericPlate Bolted)
        {
            double offset = 0.0;
            if (Bolted.PlateType != ConnectionTypes.Bolted) return offset;
            offset = 2.0 * Bolted.LeV + (Bolted.nrow - 1.0) * Bolted.SpaV;
            offset = Bolted.L - offset;
            return offset;
        }

        /// <summary>
        /// Adds Location to a base ID; for example, 204 at Location 2 becomes 206.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// The start point lies tp/2 plus the support thickness from the centre: at negative y for
        /// a right side or a double plate, and at positive y otherwise. P1.x is b less the
        /// horizontal edge distance and the column spans. For example, b 200, LeH 40 and 2 columns
        /// at 75 give 200 - 40 - 75 = 85.
        /// </summary>
        private void CalculatePositionStartBoltToSupportRight(bool RightSide,
            out xyz StartPoint, out xyz P1)
        {
            int scale;
            if (DoublePlate || RightSide)
                scale = -1;
            else
                scale = 1;

            StartPoint = new xyz
            {
                x = 0.0,
                y = (BeamPlate.tp / 2 + LeftBentPlateSupport.tp) * scale
            };

            P1 = new xyz
            {
                x = BentPlateBeam.b - BentPlateBeamLeH - (BentPlateBeamncol - 1) * BentPlateBeamSpaH,
                y = 0.0
            };
        }

        private void CalculatePositionSecMatSupportPlateLeft(out xyz StartPoint, out xyz P1)
        {
            StartPoint = new xyz
            {
                x = LeftBentPlateSupport.tp,
                y = -(BeamPlate.tp / 2 + LeftBentPlateSupport.b)
            };

            // Leader offsets are fixed lengths in inches, converted through GlobalUnitSystem, so
            // they do not scale with the plate.
            P1 = new xyz
            {
                x = 3 * GlobalUnitSystem.Length.In,
                y = 5 * GlobalUnitSystem.Length.In
            };
        }

        private void CalculatePositionSecMatSupportPlateRight(out xyz StartPoint, out xyz P1)
        {
            StartPoint = new xyz
            {
                x = 0.0,
                y = BeamPlate.tp / 2 + LeftBentPlateSupport.b
            };

            P1 = new xyz
            {
                x = -GlobalUnitSystem.Length.In,
                y = 4 * GlobalUnitSystem.Length.In
            };
        }

        /// <summary>
        /// Uses the right-hand leader placement for a right side or a double plate and the left one
        /// otherwise. It labels the support plate with its description in the fixed-section text
        /// colour and restores the colour afterwards.
        /// </summary>
        private void DrawLeaderSupportSecMat(IDxf Dxf)
        {
            xyz startPoint,P1;
            if (RightSide || DoublePlate)
            {
                CalculatePositionSecMatSupportPlateRight(out startPoint, out P1);
            }
            else
            {
                CalculatePositionSecMatSupportPlateLeft(out startPoint, out P1);
            }
            Dxf.PushAttrib();
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(4),
                        startPoint, P1.x, P1.y,
                        OnDxfVariable, new[] { 0 }, new[] { 54 }, LeftBentPlateSupport.Description);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Spans the full plate length, starting from the plate's lower end at -length/2.
        /// </summary>
        private void CalculatePositionWeldPlateLength(out xyz StartP, out xyz P1)
        {
            StartP = new xyz
            {
                x = 0.0,
                y = -BentPlateLength / 2.0
            };

            P1 = new xyz
            {
                x = 0.0,
                y = BentPlateLength
            };
        }

        /// <summary>
        /// Offsets beam bolts to the middle of the support plate thickness: 0 for a double plate,
        /// +tp/2 on the right, -tp/2 on the left. With tp 10 this gives +5 or -5.
        /// </summary>
        private double GetTpMiddleValue()
        {
            var middleValue = 0.0;
            if (DoublePlate) return middleValue;
            middleValue = LeftBentPlateSupport.tp / 2;
            if (!RightSide) middleValue *= -1;
            return middleValue;
        }

        private void GetPositionStartBoltToBeamRight(out xyz StartP, out xyz P1)
        {
            StartP = new xyz
            {
                x = 0.0,
                y = BentPlateLength / 2.0
            };

            P1 = new xyz
            {
                x = BeamPlate.tp / 2 + LeftBentPlateSupport.b - BentPlateSupportLeH - (BentPlateSupportncol - 1) * BentPlateSupportSpaH,
                y = 0.0
            };
        }

        /// <summary>
        /// Same start point as the right-side version, with P1.x negated.
        /// </summary>
        private void GetPositionStartBoltToBeamLeft(out xyz StartP, out xyz P1)
        {
            StartP = new xyz
            {
                x = 0.0,
                y = BentPlateLength / 2.0
            };

            P1 = new xyz
            {
                x = -(BeamPlate.tp / 2 + LeftBentPlateSupport.b) + BentPlateSupportLeH + (BentPlateSupportncol - 1) * BentPlateSupportSpaH,
                y = 0
            };
        }

        /// <summary>
        /// Bolts are drawn with dimensions disabled inside PushAttrib, so the disable affects only
        /// that call. Bolt info is drawn only when IncludeDimension is set, shifted by the unbolted
        /// plate length and flipped vertically.
        /// </summary>
        private void DrawBoltLeftSide(IDxf Dxf,bool IncludeDimension)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-BeamPlate.tp / 2, 0.0);
            Dxf.PushAttrib();
            if (!IncludeDimension)
            {
                Dxf.Disable(Element.Dimension);
            }
            dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport, ViewType.Front);
            Dxf.PopAttrib();
            Dxf.PopMatrix();

            if (IncludeDimension)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetOffsetBoltedPlateLength(LeftBentPlateSupport));
                Dxf.FlipVertical();
                dxfBoltedInfoForGeneralSupportFrontal(Dxf, LeftBentPlateSupport, -BeamPlate.tp / 2);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the right side by mirroring the whole left-side drawing in x.
        /// </summary>
        private void DrawBoltRightSide(IDxf Dxf, bool IncludeDimension)
        {
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            DrawBoltLeftSide(Dxf, IncludeDimension);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Moves to the beam plate face on the chosen side before drawing the weld.
        /// </summary>
        private void DrawWeldSide(IDxf Dxf, bool IsRightSide)
        {
            Dxf.PushMatrix();
            Dxf.Translate(IsRightSide? BeamPlate.tp / 2 : -BeamPlate.tp / 2, 0.0);
            dxfWeldedForGeneralSupportFrontal(Dxf, LeftBentPlateSupport, 2, IsRightSide);
            Dxf.PopMatrix();
        }
       
        /// <summary>
        /// When the support is welded, the beam bolt info is shifted by the beam plate's unbolted
        /// length and flipped vertically; otherwise it is drawn in place.
        /// </summary>
        private void DrawBoltedInfo(IDxf Dxf)
        {
            if (LeftBentPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetOffsetBoltedPlateLength(BentPlateBeam));
                Dxf.FlipVertical();
                dxfBoltedInfoForBeamWebFrontal(Dxf, BentPlateBeam);
                Dxf.PopMatrix();
            }
            else
            {
                dxfBoltedInfoForBeamWebFrontal(Dxf, BentPlateBeam);
            }
        }

        private void DrawTopBeamSideBoltsLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, - BeamSectionTw / 2);
            dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Top);
            Dxf.PopMatrix(); 
        }

        /// <summary>
        /// Mirrors the left-side bolts in y, so they sit at +tw/2 instead of -tw/2.
        /// </summary>
        private void DrawTopBeamSideBoltsRight(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopBeamSideBoltsLeft(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// PushAll restores both the translation and the disabled dimension state.
        /// </summary>
        private void DrawTopSupportSideLeftSide(IDxf Dxf, bool includeDims)
        {
            Dxf.PushAll();
            Dxf.Translate(0, - BeamPlate.tp / 2);
            if (!includeDims) Dxf.Disable(Element.Dimension);
            dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport, ViewType.Top);
            Dxf.PopAll();
        }

        private void DrawTopSupportSideRightSide(IDxf Dxf,bool includeDims)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopSupportSideLeftSide(Dxf, includeDims);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dimensions the whole plate length upward from its lower end, offset by half the
        /// horizontal dimension size.
        /// </summary>
        private void DrawLateralDimensionBoltPlateLength(IDxf Dxf)
        {
            var dims = new RDimensionValues(Dxf,GetCompleteCommandID(6),0,
                -BentPlateLength / 2);
            dims.DrawInY(BentPlateLength, GetHorizontalSizeForDims() / 2);
        }

        /// <summary>
        /// Starts at x = b on the first beam bolt row, LeV below the plate top. It measures LeV
        /// plus DistTopEdge, offset to the side opposite the plate-length dimension.
        /// </summary>
        private void DrawLateralDimensionBeamBoltToBeam(IDxf Dxf)
        {
            var dims = new RDimensionValues(Dxf,GetCompleteCommandID(7),BentPlateBeam.b,
                BentPlateLength / 2 - BentPlateBeamLeV);
            dims.DrawInY(DistTopEdge + BentPlateBeamLeV, -GetHorizontalSizeForDims() / 2);
        }

        /// <summary>
        /// Draws the right leg from its corner at the plate top, starting at the right face of the
        /// beam plate.
        /// </summary>
        private void DrawFrontPlateRight(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.tp / 2, BentPlateLength / 2);
            Dxf.cdxfGeneralPlateFromCorner(LeftBentPlateSupport.b, BentPlateLength, 
                -LeftBentPlateSupport.b + LeftBentPlateSupport.tp, false);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlateLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-LeftBentPlateSupport.b - BeamPlate.tp / 2, BentPlateLength / 2);
            Dxf.cdxfGeneralPlateFromCorner(LeftBentPlateSupport.b, BentPlateLength, -LeftBentPlateSupport.tp, false);
            Dxf.PopMatrix();
        }

        #endregion Private Methods

        /// <summary>
        /// PushAll undoes both the translation and the dash used when IsBeamToGirder is true. A
        /// double plate draws both bent plates.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0, BeamPlate.tp / 2);
            if (IsBeamToGirder())
                Dxf.LineStyle(LineStyles.Dash);
            if (DoublePlate || RightSide)
            {
                Dxf.dxfBentPlateRight(BentPlateBeam.b, LeftBentPlateSupport.b,
                            LeftBentPlateSupport.tp, BendingRadius,SkewAngle, BeamPlate.tp);
            }
            if (DoublePlate || !RightSide)
            {
                Dxf.dxfBentPlateLeft(BentPlateBeam.b, LeftBentPlateSupport.b,
                            LeftBentPlateSupport.tp, BendingRadius,SkewAngle, BeamPlate.tp);
            }
            Dxf.PopAll();
        }

        /// <summary>
        /// Beam-side bolts appear only for a bolted beam plate and are drawn in the skewed frame. A
        /// double plate uses the left-side layout.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (!IsBeamPlateBolted()) return;
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            if (!RightSide || DoublePlate)
                DrawTopBeamSideBoltsLeft(Dxf);
            else
                DrawTopBeamSideBoltsRight(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// With a double plate, the right side carries the dimensions and the left side is drawn
        /// without them, so each dimension appears once.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if (DoublePlate)
            {
                DrawTopSupportSideRightSide(Dxf,true);
                DrawTopSupportSideLeftSide(Dxf,false);
            }
            else if (RightSide)
            {
                 DrawTopSupportSideRightSide(Dxf,true);
            }
            else
            {
                DrawTopSupportSideLeftSide(Dxf,true);
            }
            
        }

        /// <summary>
        /// The bolt-to-support dimension is drawn only for a bolted beam plate, in the skewed
        /// frame. It is offset to the positive side for a right or double layout and to the
        /// negative side otherwise. The support-material leader is drawn in every case.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (BentPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                xyz startPoint, P1;
                double offsetFromDimension;
                if (DoublePlate|| RightSide)
                {
                    CalculatePositionStartBoltToSupportRight(true, out startPoint, out P1);
                    offsetFromDimension = GetVerticalSizeForDims() / 2;
                }
                else
                {
                    CalculatePositionStartBoltToSupportRight(false, out startPoint, out P1);
                    offsetFromDimension = -GetVerticalSizeForDims() / 2;
                }
                Dxf.dxfConnectionDim(OnDxfVariable,
                    GetCompleteCommandID(204), Location, 84, 
                    startPoint, P1, offsetFromDimension);
                Dxf.PopMatrix();
            }
            DrawLeaderSupportSecMat(Dxf);
        }

        /// <summary>
        /// A single right-side plate is drawn with a dashed part sized by setback minus b, plus a
        /// vertical line at x = support thickness. Every other layout draws a plain plate.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BentPlateBeam.b / 2, 0.0);
            if (RightSide && !DoublePlate)
            {
                Dxf.cdxfGeneralPlateWithDashed(BentPlateBeam.b, BentPlateLength,
                    BeamPlate.Setback - BentPlateBeam.b, true);
                Dxf.cdxfVerticalLine(BentPlateLength,
                    -BentPlateBeam.b / 2 + LeftBentPlateSupport.tp, -BentPlateLength / 2, true);
            }
            else
            {
                Dxf.cdxfGeneralPlate(BentPlateBeam.b, BentPlateLength, LeftBentPlateSupport.tp, false);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (IsBeamPlateBolted())
            {
                dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Lateral);
            }
            else
            {
                dxfWeldedForBeamWebLateral(Dxf, BentPlateBeam, 3);
            }
        }

        /// <summary>
        /// Support bolts are left out of the lateral view for a single right-side plate and for a
        /// support that isn't bolted. Where they are drawn, their dimensions are disabled.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (RightSide && !DoublePlate) return;
            if (!IsSupportPlateBolted()) return;
            Dxf.PushAttrib();
            Dxf.Disable(Element.Dimension);
            dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport, ViewType.Lateral);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// When either plate is bolted, this draws the plate-length and bolt-to-edge dimensions.
        /// When both are welded, only the overall plate length is dimensioned.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            //Dimension
            if (BentPlateBeam.PlateType == ConnectionTypes.Bolted 
                || LeftBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionBoltPlateLength(Dxf);
                DrawLateralDimensionBeamBoltToBeam(Dxf);
            }

             if (BentPlateBeam.PlateType == ConnectionTypes.Welded 
                 && LeftBentPlateSupport.PlateType == ConnectionTypes.Welded)
             {
                 xyz P0, P1;
                 CalculatePositionWeldPlateLength(out P0, out P1);
                  
                 Dxf.dxfConnectionDim(OnDxfVariable, 
                     GetCompleteCommandID(205), Location, 51, P0, P1, -GetHorizontalSizeForDims() / 2);
             }
        }
        
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (RightSide || DoublePlate)
                DrawFrontPlateRight(Dxf);
            if (!RightSide || DoublePlate)
                DrawFrontPlateLeft(Dxf);
        }

        /// <summary>
        /// For a single plate, beam bolts move to the middle of the support thickness before the
        /// bolts and their info are drawn.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (BentPlateBeam.PlateType != ConnectionTypes.Bolted) return;
            Dxf.PushMatrix();
            Dxf.Translate(GetTpMiddleValue(), 0);
            dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Front);
            DrawBoltedInfo(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Bolts follow the same side choice as the top view, with dimensions drawn once for a
        /// double plate. Weld marks are then drawn for each side in use.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (DoublePlate)
            {
                DrawBoltRightSide(Dxf, true);
                DrawBoltLeftSide(Dxf, false);
            }
            else if (RightSide)
            {
                DrawBoltRightSide(Dxf,true);
            }
            else
            {
                DrawBoltLeftSide(Dxf, true);
            }

            if (DoublePlate)
            {
                DrawWeldSide(Dxf, false);
                DrawWeldSide(Dxf, true);
            }
            else
            {
                DrawWeldSide(Dxf, RightSide);
            }
        }

        /// <summary>
        /// Only a bolted support gets this dimension. The left or double layout measures toward
        /// negative x with a positive offset, and the right layout is its mirror.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (LeftBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                xyz startPoint, P1;
                double offsetFromDimension;
                if (!RightSide || DoublePlate)
                {
                    GetPositionStartBoltToBeamLeft(out startPoint, out P1);
                    offsetFromDimension = GetVerticalSizeForDims() / 2;
                }
                else
                {
                    GetPositionStartBoltToBeamRight(out startPoint, out P1);
                    offsetFromDimension = -GetVerticalSizeForDims() / 2;
                }
                Dxf.dxfConnectionDim(OnDxfVariable,
                    GetCompleteCommandID(206), Location, 85, 
                    startPoint, P1, offsetFromDimension);
            }
        }

        /// <summary>
        /// Centres the plate on the beam length over the support, less DistTopEdge. For example,
        /// 500 over the support, plate 300 and DistTopEdge 50 give (500 - 300)/2 - 50 = 50.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return (GetBeamLengthOverSupport() - BentPlateLength) / 2 - DistTopEdge;
        }

        /// <summary>
        /// All state is held by the base class.
        /// </summary>
        public TBentPlateConnectorDXF(TGenericPlate BeamPlate,
              TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
    }
}
