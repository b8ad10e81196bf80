/*
 * Draws an end-plate connector into a DXF drawing in top, lateral and front views by filling the
 * per-view hooks of TEndPlateConnector: plate outline, beam side, support side and dimensions.
 * Each hook works in a local frame. It pushes the current matrix or attributes, shifts by half the
 * plate thickness or width, draws through inherited helpers such as dxfBoltsForGeneralSupport, and
 * pops again so the next hook starts from the same origin. The support connection type, the joint
 * position and whether the beam is slanted decide which bolts, welds and dimensions appear.
 * Command IDs are offset by Location.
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
    public class TEndPlateConnectorDXF : TEndPlateConnector
    {
        /// <summary>
        /// Adds the connector Location to a base ID, so with Location 3 the base 199 becomes 202.
        /// Every dimension and leader ID in this class passes through here.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Draws the support bolts in top view after moving up by half the support plate width b.
        /// The push/pop pair keeps that shift from reaching later drawing.
        /// </summary>
        private void DrawTopSupportSideBoltBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, EndPlateSupport.b / 2.0);
            this.dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Top);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Mirror of the bottom-row helper. It moves down by b/2, flips vertically and disables
        /// dimensions so the mirrored bolts carry none. PushAll/PopAll restores both the transform
        /// and the disabled state afterwards.
        /// </summary>
        private void DrawTopSupportSideBoltTop(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0.0, -EndPlateSupport.b / 2.0);
            Dxf.Disable(Element.Dimension);
            Dxf.FlipVertical();
            this.dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Top);
            Dxf.PopAll();
        }

        /// <summary>
        /// Front-view bolt group, shifted right by half the support plate width.
        /// </summary>
        private void DrawFrontSupportSideBoltLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(EndPlateSupport.b / 2.0, 0.0);
            this.dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Front);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Reuses the left helper under a horizontal flip, so the helper's +b/2 shift lands on the
        /// opposite side. Dimensions are disabled so only the left group is dimensioned.
        /// </summary>
        private void DrawFrontSupportSideBoltRight(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Disable(Element.Dimension);
            Dxf.FlipHorizontal();
            this.DrawFrontSupportSideBoltLeft(Dxf);
            Dxf.PopAll();
        }

        /// <summary>
        /// Centres the plate on the beam length over the support, then raises it by DistTopEdge.
        /// For example, length 20, EndPlateLength 12 and DistTopEdge 3 give (20 - 12) / 2 - 3 = 1.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return (this.GetBeamLengthOverSupport() - EndPlateLength) / 2.0 - DistTopEdge;
        }
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            // A half-thickness shift, so the plate outline starts at x = 0, where the top
            // dimension also starts its tp measurement.
            Dxf.Translate(EndPlateSupport.tp / 2.0, 0.0);
            // The plate is dashed in top view only for beam-to-column-frame joints; PopAll
            // restores the line style.
            if (this.SupportPositionType == JointType.BeamToColumnFrame) Dxf.LineStyle(LineStyles.Dash);
            Dxf.cdxfGeneralPlate(EndPlateSupport.tp, EndPlateSupport.b);
            Dxf.PopAll();
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // A support plate that is not bolted gets no support-side drawing in top view.
            if (!this.IsSupportPlateBolted()) return;
            this.DrawTopSupportSideBoltBottom(Dxf);
            // Slanted beams also get bolt annotation, drawn at the same +b/2 offset as the bottom
            // bolt row.
            if (this.ExistSlantedBeam())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0.0, EndPlateSupport.b / 2.0);
                this.dxfBoltedInfoForGeneralSupportTop(Dxf, EndPlateSupport);
                Dxf.PopMatrix();             
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            //Vertical distances
            var p1 = new xyz(0.0, -EndPlateSupport.b / 2.0);
            var p2 = new xyz(EndPlateSupport.tp, 0.0);

            // The first dimension is always drawn, from (0, -b/2) with the second point (tp, 0),
            // and is offset by a quarter of the vertical dimension size.
            Dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(199), this.Location, 50, p1, p2, GetVerticalSizeForDims() / 4.0);

            //Horizontal distances           
            if ((this.ExistSlantedBeam() && this.SupportConnectionType == ConnectionTypes.Welded))
            {
                // For welded slanted beams the horizontal dimension starts tp further right, at
                // the plate's outer face, and uses b for its second point.
                p1 = new xyz(p1.x+EndPlateSupport.tp, p1.y);
                p2 = new xyz(0.0, EndPlateSupport.b);
                Dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(200), this.Location, 52, p1, p2, GetHorizontalSizeForDims() / 2.0);
            }
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            // Same half-thickness shift as the top plate, here with the full EndPlateLength as
            // height. The plate is dashed only for beam-to-column-web joints.
            Dxf.Translate(EndPlateSupport.tp / 2.0, 0.0);
            if (this.SupportPositionType == JointType.BeamToColumnWeb) Dxf.LineStyle(LineStyles.Dash);
            Dxf.cdxfGeneralPlate(EndPlateSupport.tp, EndPlateLength);
            Dxf.PopAll();
        }                
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            TOnDxfVariable onDxfVariable = this.OnDxfVariable;
            DrawCompoundDXF drawCompoundDXF = new DrawCompoundDXF(Dxf, onDxfVariable);

            // Weld leader from the plate's outer face to a point 5 in right and 3 in below the
            // beam's lower half-depth. With BeamSectionD = 18 in it ends at y = -(9 + 3) = -12 in.
            xyz[] points = new xyz[] { new xyz(EndPlateThickness, 0.0), new xyz(EndPlateThickness + 5.0 * GlobalUnitSystem.Length.In, -(BeamSectionD / 2.0 + 3.0 * GlobalUnitSystem.Length.In)) };

            drawCompoundDXF.dxfWeldFilletBasic(points, this.Location, 11, 3);        
        }
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushAttrib();
            // Bolt dimensions are shown in lateral view only for slanted beams. PopAttrib turns
            // them back on for later hooks.
            if (!ExistSlantedBeam()) Dxf.Disable(Element.Dimension);
            this.dxfBoltsForGeneralSupport(Dxf, EndPlateSupport, ViewType.Lateral);
            Dxf.PopAttrib();

            // Slanted beams also get the welded support annotation, after the attribute state has
            // been restored.
            if (this.ExistSlantedBeam())
                this.dxfWeldedForGeneralSupportLateral(Dxf, EndPlateSupport,3);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // Only welded supports get the plate-length dimension: it runs from (tp, L/2) with
            // second point (0, -L) and is offset by minus half the beam plate length.
            if (this.SupportConnectionType == ConnectionTypes.Welded)
            {
                var p1 = new xyz(EndPlateSupport.tp, EndPlateLength / 2.0);
                var p2 = new xyz(0.0, -EndPlateLength);

                Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(201), Location, 51, p1, p2, - BeamPlate.L / 2.0);
            }

            // The leader anchors at the plate's lower end (y = -L/2), and its text sits 4 in left
            // and 5 in below.
            var kk=new xyz(0.0, 0.0 - EndPlateLength / 2.0);
            var p8 = new xyz(- 4.0 * GlobalUnitSystem.Length.In, -5.0 * GlobalUnitSystem.Length.In);

            Dxf.PushAttrib();
            // Justification, upward text and fixed-section colour apply only to the support
            // description leader; PopAttrib restores them.
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
            Dxf.TextDirection(StackedTextDirection.UP); 
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);                     
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(5), kk, p8.x, p8.y, OnDxfVariable, new int[] { 0 }, new int[] { 54 }, this.EndPlateSupport.Description);
            Dxf.PopAttrib();

        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            // The front view shows the plate as width by length. The beam side adds nothing here.
            Dxf.cdxfGeneralPlate(EndPlateWidth, EndPlateLength);
        }
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // The left bolt group and the welded annotation share the same +b/2 shift.
            this.DrawFrontSupportSideBoltLeft(Dxf);
            Dxf.PushMatrix();
            Dxf.Translate(EndPlateSupport.b / 2.0, 0.0);
            this.dxfWeldedForGeneralSupportFrontal(Dxf, EndPlateSupport, 3);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // For bolted supports this is a vertical dimension from the first bolt row up to the
            // top reference. With L = 12, LeV = 1.5 and DistTopEdge = 3, it starts at 6 - 1.5 =
            // 4.5 and spans 4.5 up to 9, offset 5 in to the left.
            if (this.SupportConnectionType == ConnectionTypes.Bolted)
            {
                xyz p1=new xyz(EndPlateSupport.b / 2.0, EndPlateLength / 2.0 - EndPlateSupportLeV);

                var dxfVertical = new RDimensionValues(Dxf, this.GetCompleteCommandID(51), p1.x, p1.y);
                dxfVertical.DrawInY((DistTopEdge+EndPlateSupportLeV),-5.0 * GlobalUnitSystem.Length.In);  
            }

            // For welded supports this dimensions the full support width b from the plate's
            // lower-left corner.
            if (this.SupportConnectionType == ConnectionTypes.Welded)
            {
                xyz p1 = new xyz(-EndPlateSupport.b / 2.0, -EndPlateLength / 2.0);
                xyz p2 = new xyz(EndPlateSupport.b , 0.0);

                Dxf.dxfConnectionDim(OnDxfVariable, this.GetCompleteCommandID(202), Location, 52, p1 , p2, GetVerticalSizeForDims() / 2.0);
            }
            // Bolt annotation is requested for every connection type, offset by b/2 like the
            // bolts.
            this.dxfBoltedInfoForGeneralSupportFrontal(Dxf, EndPlateSupport,EndPlateSupport.b / 2.0);
        }

        /// <summary>
        /// Passes the beam-side and support-side plates straight to the base constructor.
        /// </summary>
        public TEndPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }

	}
}
