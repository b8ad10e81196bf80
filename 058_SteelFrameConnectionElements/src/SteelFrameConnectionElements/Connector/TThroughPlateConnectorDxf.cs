/*
 * Draws a through plate connection in DXF form. It overrides the top and lateral plate outlines
 * and the support side fillet weld symbols, and adds two top view dimensions. Most other hooks
 * call straight through to the base connector, and the front support side draws nothing. The
 * private point helpers supply the two points of each weld leader: an arrow head on the weld and a
 * common point offset away from the part.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    public class TThroughPlateConnectorDxf : TThroughPlateConnector
    {
        /// <summary>
        /// Common point of the top view weld leader: a quarter of the horizontal dimension size to
        /// the left and half of it below the center.
        /// </summary>
        private xyz GetTopSupportSideCommonPoint()
        {
            return new xyz(-GetHorizontalSizeForDims() * 0.25, -GetHorizontalSizeForDims() * 0.5);
        }

        /// <summary>
        /// Arrow head at the outer face of the shear plate under the beam plate: half the beam
        /// plate thickness plus the shear plate thickness below center.
        /// </summary>
        private xyz GetTopSupportSideArrowHeadPoint()
        {
            return new xyz(0, -(BeamPlate.tp / 2 + ShearPlateBeam.tp));
        }

        private xyz GetLateralSupportSideCommonPoint()
        {
            return new xyz(-ShearPlateSupport.b, -GetHorizontalSizeForDims());
        }

        private xyz GetLateralSupportSideArrowHeadPoint()
        {
            return new xyz(-SupportDistanceH(), -ShearPlateBeamLength / 2);
        }
        
        /// <summary>
        /// Draws the support shear plate b by tp, centered below the beam plate, with a dashed
        /// length of minus max(0, ShearPlateBeam.b - Setback - Coped.ct). For example, b 100,
        /// setback 10 and ct 30 give -60; when setback plus ct reach b the value is clamped to 0.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(-ShearPlateSupport.b / 2 + ShearPlateBeam.b, -(BeamPlate.tp/2 + ShearPlateBeam.tp/2));
                
                    Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b, ShearPlateSupport.tp,
                            -Math.Max(0, (ShearPlateBeam.b - BeamPlate.Setback - BeamPlate.Coped.ct)));

            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            base.DrawDxfTopBeamSide(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // Draws a fillet weld symbol from the arrow head to the common point for this
            // Location, passing 37 and 3 as given.
            dxfWeldFilletBasic(Dxf, new[] {GetTopSupportSideArrowHeadPoint(), GetTopSupportSideCommonPoint()}, Location, 37, 3);
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            dxfDimensionDistWeldedToBoltedTopView(Dxf);
            dxfDimensionPlateThicknessTopView(Dxf);
        }

        /// <summary>
        /// Draws the plate ShearPlateSupport.b long by ShearPlateBeamLength high. The two dashed
        /// arguments are derived from the support width, the beam side width and SupportDistanceH.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
                Dxf.Translate(ShearPlateSupport.b / 2 - (ShearPlateSupport.b - ShearPlateBeam.b), 0);
                Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b, ShearPlateBeamLength,
                    ShearPlateSupport.b - SupportDistanceH() - ShearPlateBeam.b, ShearPlateSupport.b - ShearPlateBeam.b);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            base.DrawDxfLateralBeamSide(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // Lateral weld leader, with the arrow head SupportDistanceH to the left and half the
            // beam plate length down, and the common point at minus the support plate width.
            dxfWeldFilletBasic(Dxf, new[] {GetLateralSupportSideArrowHeadPoint(), GetLateralSupportSideCommonPoint()}, Location, 37, 3);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            base.DrawDxfLateralDimension(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            base.DrawDxfFrontPlate(Dxf);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            base.DrawDxfFrontBeamSide(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
         
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
           base.DrawDxfFrontDimension(Dxf);
        }
        
        public TThroughPlateConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) 
            : base(BeamPlate, SupportPlate)
        {
            
        }
    }
}
