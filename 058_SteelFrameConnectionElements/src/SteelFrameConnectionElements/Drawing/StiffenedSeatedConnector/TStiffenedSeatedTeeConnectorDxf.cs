/*
 * Specialises the stiffened seated connector drawing for a tee stiffener, whose geometry depends
 * on whether the support is bolted. Bolted supports use the tee depth and web thickness and keep
 * the base seat plate drawing. Welded supports use TeeLength and the flange thickness and replace
 * the front, lateral and top plate views with tee-specific shapes. IsValidSeatBeamPlate ties the
 * seat plate dimensions to the bolted case. For welded supports, extra weld and tee dimensions are
 * added after the base calls.
 */
using XYZ = MathExtensions.XYZ;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedTeeConnectorDxf : TStiffenedSeatedConnectorBaseDxf
    {
        private readonly IDxf mDxf;

        private void DrawLateralPlateForWelded()
        {
            mDxf.PushMatrix();
            // Rotating by 90 degrees makes the tee length run along the view's horizontal axis.
            // The negative thickness argument is passed on to cdxfGeneralPlate as given.
            mDxf.Rotate(90.0);
            mDxf.Translate(0.0, -GetStiffenerBeamBase()/2);
            mDxf.cdxfGeneralPlate(GetStiffenerLength(), GetStiffenerBeamBase(), -GetStiffenerBeamTp(),false);
            mDxf.PopMatrix();
        }

        private void DrawTopPlateForWelded()
        {
            mDxf.PushAll();
            // PushAll keeps the dash-dot line style and the half-width shift from affecting later
            // elements.
            mDxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.DashDot);
            mDxf.Translate(GetStiffenerBeamBase()/2, 0.0);
            mDxf.cdxfGeneralPlate(GetStiffenerBeamBase(), GetStiffenerSupportBase(), 0.0, false);
            mDxf.PopAll();
        }

        private void DrawLateralDimensionTeeLength()
        {
            // IDs 133 and 134 are used only by the welded tee lateral view.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(133), 0.0,
                -GetStiffenerLength()/2.0);
            R.DrawInX(GetStiffenerBeamBase(), -5.0*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location,
                60);
        }

        private void DrawLateralDimensionTeeDepth()
        {
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(134),
                GetStiffenerBeamBase(), GetStiffenerLength()/2.0);
            // Starts at the top outer corner and measures the full stiffener length downward.
            R.DrawInY(-GetStiffenerLength(), 5.0*GlobalUnitSystem.Length.In);
        }

        private void DrawFrontBoltedPlate()
        {
            mDxf.PushMatrix();
            // The support base width and stiffener length describe the plate outline. The two
            // offset arguments sit symmetrically at ±BeamTp around -SupportBase/2.
            mDxf.Translate(-GetStiffenerSupportBase()/2, GetStiffenerLength()/2.0);
            mDxf.cdxfGeneralPlate(GetStiffenerSupportBase(), GetStiffenerLength(),
                -GetStiffenerSupportBase()/2.0 + GetStiffenerBeamTp(),
                -GetStiffenerSupportBase()/2.0 - GetStiffenerBeamTp(), false, true);
            mDxf.PopMatrix();
        }

        private void DrawFrontWeldedPlate()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0.0, GetStiffenerLength()/2.0);
            // Rotating by -90 degrees at the top of the stiffener lets dxfStandardTee draw the
            // section's profile hanging down for the stiffener length.
            mDxf.Rotate(-90.0);
            DxfTeeConnector.dxfStandardTee(mDxf, FConnectorFriend.SectionT,
                GetStiffenerLength());
            mDxf.PopMatrix();
        }

        protected override double GetStiffenerBeamBase()
        {
            // Bolted tees use the section depth d as the stiffener width; welded tees use
            // TeeLength.
            return IsSupportBolted() ? FConnectorFriend.SectionT.d : FConnectorFriend.TeeLength;
        }

        protected override double GetStiffenerBeamTp()
        {
            // Bolted tees take the web thickness and welded tees the flange thickness. This value
            // also shifts the welded weld symbol in DrawDxfFrontSupportSide.
            return IsSupportBolted() ? FConnectorFriend.SectionT.tw : FConnectorFriend.SectionT.tf;
        }

        protected override bool IsValidSeatBeamPlate()
        {
            // Welded tees draw no seat plate in the front view, so the seat plate front dimensions
            // are shown only for bolted supports.
            return IsSupportBolted();
        }

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(18), XYZ.xyz.ZERO, DistanceX, DistanceY, OnDxfVariable,
                new[] {FConnectorFriend.Location, FConnectorFriend.Location}, new[] {58, 54});
        }

        public override void DrawDxfFrontPlate()
        {
            // Only the bolted case draws the base seat plate. The welded case draws the tee
            // section alone, with no separate seat plate.
            if (IsSupportBolted()) {
                base.DrawDxfFrontPlate();
                DrawFrontBoltedPlate();
            }
            else
            {
                DrawFrontWeldedPlate();
            }
        }

        public override void DrawDxfFrontSupportSide()
        {
            base.DrawDxfFrontSupportSide();
            if (IsSupportBolted()) return;
            mDxf.PushMatrix();
            // Lifts the weld symbol to the top of the stiffener plus the seat plate thickness,
            // less the flange thickness; the weld size is a quarter of the support base.
            mDxf.Translate(0.0, GetStiffenerLength()/2.0 + GetSeatBeamPlateThickness() - GetStiffenerBeamTp());
            DrawWeldSupportFrontView(GetStiffenerSupportBase()*0.25);
            mDxf.PopMatrix();
        }

        public override void DrawDxfLateralDimension()
        {
            base.DrawDxfLateralDimension();
            // Bolted tees keep only the base lateral dimensions; welded tees add the tee length
            // and depth.
            if (IsSupportBolted()) return;
            DrawLateralDimensionTeeLength();
            DrawLateralDimensionTeeDepth();
        }

        public override void DrawDxfLateralPlate()
        {
            if (IsSupportBolted())
                base.DrawDxfLateralPlate();
            else
                DrawLateralPlateForWelded();
        }

        public override void DrawDxfTopPlate()
        {
            if (IsSupportBolted())
                base.DrawDxfTopPlate();
            else
            {
                DrawTopPlateForWelded();
            }
        }

        public TStiffenedSeatedTeeConnectorDxf(IDxf Dxf, TStiffenedSeatedConnector Connector)
            : base(Dxf, Connector)
        {
            mDxf = Dxf;
        }
    }
}
