/*
 * Draws a standard tee connector into DXF views by filling the top, lateral and front hooks of
 * TStandardTeeConnector. Section supplies the tee shape (d, bf, tw, tf) and TeeLength its height.
 * The top and front views shift the tee by half its web thickness plus half the beam plate
 * thickness, so it sits beside the beam plate. TeeBeam and TeeSupport supply the bolt groups, and
 * their PlateType decides which tee-length and bolt-edge dimensions appear. Support bolts are
 * drawn twice, once mirrored, with dimensions disabled on one copy so only one copy is
 * dimensioned.
 */
using Bentley.SXPlatform.Core.Drawing;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using MathExtensions.XYZ;

using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TStandardTeeConnectorDxf : TStandardTeeConnector
    {
        /// <summary>
        /// True only when TeeBeam's PlateType equals Bolted; every other type counts as not bolted.
        /// </summary>
        private bool IsTeeBeamBolted()
        {
            return this.TeeBeam.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Same test for TeeSupport.
        /// </summary>
        private bool IsTeeSupportBolted()
        {
            return this.TeeSupport.PlateType == ConnectionTypes.Bolted;
        }

        private int GetCompleteCommandID(int Id)
        {
            // Offsets the base ID by Location, as in the other connectors, so placements do not
            // share IDs.
            return Id + this.Location;
        }

        private void DrawLateralDimensionTeeLength(IDxf Dxf)
        {
            // The dimension runs from the tee's lower end (-TeeLength/2) over the full TeeLength.
            // When neither side is bolted it uses the overload taking OnDxfVariable, Location and
            // 51, at a 10 in offset; otherwise it uses a 12 in offset.
            var drawTeeLength = new RDimensionValues(Dxf, this.GetCompleteCommandID(124), 0.0, -this.TeeLength / 2.0);
            if ((!this.IsTeeSupportBolted()) && (!this.IsTeeBeamBolted()))
                drawTeeLength.DrawInY(this.TeeLength, 10.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 51);
            else
                drawTeeLength.DrawInY(this.TeeLength, 12.0 * GlobalUnitSystem.Length.In);
        }

        private void DrawLateralDimensionStarBoltToBeam(IDxf Dxf)
        {
            // Starts at x = Section.d, at the first beam-side bolt row, and spans up to
            // TeeLength/2 + DistTopEdge. With TeeLength 12, LeV 1.5 and DistTopEdge 3, it runs
            // from 4.5 to 9.
            var drawTeeLength = new RDimensionValues(Dxf, this.GetCompleteCommandID(125), 0.0+this.Section.d, this.TeeLength / 2.0 - this.TeeBeamLeV);
            drawTeeLength.DrawInY((this.TeeBeamLeV + this.DistTopEdge), -10.0 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontDimensionStartBoltToSupport(IDxf Dxf)
        {
            // Starts above the tee and spans down to the first support bolt row. With TeeLength
            // 12, DistTopEdge 3 and TeeSupportLeV 1.5, it runs from 9 down by 4.5 to 4.5. Its x
            // matches the flange edge after the tee's web shift.
            var dxfVertical = new RDimensionValues(Dxf, this.GetCompleteCommandID(126), this.Section.bf / 2.0 - this.BeamPlate.tp/2.0-this.Section.tw/2.0, this.TeeLength / 2.0 + this.DistTopEdge);
            dxfVertical.DrawInY(-(this.DistTopEdge + this.TeeSupportLeV),GetHorizontalSizeForDims()/3.0);  
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // The tee is centred on the beam length over the support, then raised by DistTopEdge,
            // e.g. (20 - 12) / 2 - 3 = 1.
            return (this.GetBeamLengthOverSupport() - this.TeeLength) / 2.0 - this.DistTopEdge;
        }
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The lateral outline is shifted by d/2 so it spans depth d from x = 0. The flange
            // thickness tf is passed as well.
            Dxf.Translate(this.Section.d / 2.0, 0.0);
            Dxf.cdxfGeneralPlate(this.Section.d, this.TeeLength, this.Section.tf);
            Dxf.PopMatrix();
        }        
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushAttrib();
            // Bolt dimensions in lateral view only for slanted beams; the attribute stack restores
            // them afterwards.
            if (!ExistSlantedBeam()) Dxf.Disable(Element.Dimension);
            this.dxfBoltsForGeneralSupport(Dxf, this.TeeSupport, ViewType.Lateral);
            Dxf.PopAttrib();

            if (this.ExistSlantedBeam())
                this.dxfWeldedForGeneralSupportLateral(Dxf, this.TeeSupport, 3);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            // A bolted beam plate gets web bolts; otherwise the welded beam-web annotation is
            // drawn.
            if (this.IsBeamPlateBolted())
                this.dxfBoltsForBeamWeb(Dxf, this.TeeBeam, ViewType.Lateral);
            else
                this.dxfWeldedForBeamWebLateral(Dxf, this.TeeBeam, 2);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // Tee length is always dimensioned; the beam bolt-edge dimension only when TeeBeam is
            // bolted.
            DrawLateralDimensionTeeLength(Dxf);
            if(this.IsTeeBeamBolted())
                this.DrawLateralDimensionStarBoltToBeam(Dxf);

            // Bolt annotation needs both a slanted beam and a bolted TeeBeam.
            if ((this.ExistSlantedBeam()) && (this.IsTeeBeamBolted()))
                this.dxfBoltedInfoForBeamWebLateral(Dxf, this.TeeBeam);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The half web plus half beam plate shift places the tee against the beam plate. The
            // support-side and front hooks repeat it.
            Dxf.Translate(0.0, -this.Section.tw / 2.0 - this.BeamPlate.tp / 2.0);
            // Beam-to-girder joints use their own tee outline. Otherwise the outline takes the
            // beam plate setback plus the cope value.
            if (this.IsBeamToGirder())
                DxfTeeConnector.dxfStandardTeeBG(Dxf, this.Section);
            else
                DxfTeeConnector.dxfStandardTee(Dxf, this.Section, this.BeamPlate.Setback + this.BeamCopedCt);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // This outer shift stays active for both bolt copies and the annotation, until the
            // last PopMatrix.
            Dxf.Translate(0.0, -this.Section.tw / 2.0 - this.BeamPlate.tp / 2.0);
            Dxf.PushAttrib();
            // The first copy is drawn without dimensions.
            Dxf.Disable(Element.Dimension);
            this.dxfBoltsForGeneralSupport(Dxf, this.TeeSupport, ViewType.Top);
            Dxf.PopAttrib();
            Dxf.PushMatrix();
            // The mirrored copy keeps dimensions, because PopAttrib has already re-enabled them.
            // Only the flip is undone by the inner PopMatrix.
            Dxf.FlipVertical();
            this.dxfBoltsForGeneralSupport(Dxf, this.TeeSupport, ViewType.Top);
            Dxf.PopMatrix();

            if (this.ExistSlantedBeam())
                this.dxfBoltedInfoForGeneralSupportTop(Dxf, this.TeeSupport);

            Dxf.PopMatrix();
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (this.IsBeamPlateBolted())                
            {
                Dxf.PushMatrix();
                // Beam web bolts are shifted by half the beam web thickness. Welded beam plates
                // draw nothing in top view.
                Dxf.Translate(0.0, -this.BeamSectionTw / 2.0);
                this.dxfBoltsForBeamWeb(Dxf, this.TeeBeam, ViewType.Top);
                Dxf.PopMatrix();
            }
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            var section = this.Section;
            Dxf.Translate(-(section.tw / 2.0 + this.BeamPlate.tp / 2.0), 0.0);
            // The front outline is bf wide and TeeLength high. The two extra values are the web
            // edges measured across the flange: bf 8 and tw 0.5 give 3.75 and 4.25.
            Dxf.cdxfGeneralPlate(section.bf, this.TeeLength, section.bf / 2.0 - section.tw / 2.0, section.bf / 2.0 + section.tw / 2.0);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-(this.Section.tw / 2.0 + this.BeamPlate.tp / 2.0), 0.0);
            // The first support bolt group keeps its dimensions. The mirrored copy inside PushAll
            // has them disabled, and the weld annotation is drawn after PopAll under the same web
            // shift.
            dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Front);

            Dxf.PushAll();
            Dxf.Disable(Element.Dimension);
            Dxf.FlipHorizontal();
            dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Front);
            Dxf.PopAll();
            dxfWeldedForGeneralSupportFrontal(Dxf, TeeSupport,3);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (this.IsBeamPlateBolted())           
            {
                Dxf.PushMatrix();
                // Only bolted beam plates get web bolts and their annotation, both shifted by half
                // the tee web thickness.
                Dxf.Translate(-this.Section.tw / 2.0, 0.0);
                this.dxfBoltsForBeamWeb(Dxf, this.TeeBeam, ViewType.Front);
                this.dxfBoltedInfoForBeamWebFrontal(Dxf, this.TeeBeam);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // The support bolt-edge dimension needs a bolted support plate.
            if (this.IsSupportPlateBolted())
                this.DrawFrontDimensionStartBoltToSupport(Dxf);

            // Bolt annotation is always requested, at the same x shift as the front plate.
            this.dxfBoltedInfoForGeneralSupportFrontal(Dxf, TeeSupport, -(Section.tw / 2.0 + BeamPlate.tp / 2.0));
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // The leader anchors at the outer flange edge after the web shift (x = tp). Its text
            // is offset by a third of the horizontal and a quarter of the vertical dimension size,
            // with two labels, 53 and 54.
            var p2 = new xyz(TeeSupport.tp, -Section.bf / 2.0 - Section.tw / 2.0 - BeamPlate.tp / 2.0);
            var p1 = new xyz(GetHorizontalSizeForDims()/3.0, -GetVerticalSizeForDims() / 4.0);
            Dxf.cdxfLeaderHyphen(this.GetCompleteCommandID(3), p2, p1.x, p1.y, this.OnDxfVariable, new int[] { 0, 0 }, new int[] { 53, 54 });
        }

        /// <summary>
        /// Passes both plates to the base constructor.
        /// </summary>
        public TStandardTeeConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
