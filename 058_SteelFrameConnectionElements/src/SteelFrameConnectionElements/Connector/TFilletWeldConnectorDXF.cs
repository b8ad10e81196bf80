/*
 * Draws a plate welded directly with two fillet welds, as a DXF lateral view. DrawDxf first places
 * the title above the view, then draws the lateral view, flipped vertically when the rotation is
 * 90° or 180°. The lateral overrides draw one heel weld and one toe weld along opposite edges of
 * the beam plate, and add a weld symbol leader, an electrode leader and a length dimension for
 * each weld. The front, top and side view overrides have empty bodies. Command IDs are offset by
 * Location, which keeps dimensions from different connector locations distinct.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using System.Collections;
using Math = System.Math;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    public class TFilletWeldConnectorDXF : TFilletWeldConnector
    {
        #region Private Methods
        private void DrawTitle(IDxf Dxf)
        {
            UpdateDxf(Dxf);
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            // For an I-shaped beam section the title sits 1.5 × LengthOnGusset + 6 in up; for any
            // other shape it sits 2.5 × LengthOnGusset + 6 in up.
            if (new ArrayList { SectionShapes.I, SectionShapes.I }.Contains(BeamPlate.Section.Shape))
                Dxf.Translate(0, GetLengthOnGusset() * 1.5 + 6 * GlobalUnitSystem.Length.In);
            else
                Dxf.Translate(0, GetLengthOnGusset() * 2.5 + 6 * GlobalUnitSystem.Length.In);
            Dxf.dxfMainTitleViews(LanguageReport.DirectlyWeldedPlateConnection);
            Dxf.dxfTitleForView(GetLateralConnectorTitle());
            Dxf.PopAll();
        }

        private double GetMinWeldLength()
        {
            return Math.Min(GetHeelWeldL(), GetToeWeldL());
        }

        /// <summary>
        /// Offset of the dimension line from the weld, at least 2 in: b = 9 in gives 3 in, and b =
        /// 3 in gives 2 in.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return Math.Max(BeamPlate.b / 3, 2 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// True only for 90° or 180° within MathEx.ZERO. The drawing, the leader offsets and the
        /// eccentricity all switch on this test.
        /// </summary>
        private bool VerticalRotation()
        {
            return Math.Abs(RotationAngle - 90) < MathEx.ZERO || Math.Abs(RotationAngle - 180) < MathEx.ZERO;
        }

        /// <summary>
        /// Puts each weld's centreline half a weld width outside the plate edge. Example: b = 6,
        /// width = 0.25 gives ±3.125.
        /// </summary>
        private double GetWeldsHalfSeparation()
        {
            return (BeamPlate.b / 2) + (GetWidth() / 2);
        }

        private int GetHeelDimensionValue()
        {
            if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180) < MathEx.ZERO)
                return 263;
            else
                return 262;
        }

        private int GetToeDimensionValue()
        {
            if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180) < MathEx.ZERO)
                return 262;
            else
                return 263;
        }

        /// <summary>
        /// Example: Id 230 at Location 2 gives 232.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Leader polyline for the weld size: it starts a third of the way along the shorter weld,
        /// rises LengthOnGusset to the left, then ends in a short horizontal tail. Example:
        /// LengthOnGusset = 6, min weld = 3 gives (-5, 0), (-8, 6), (-9, 6).
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetWeldSizePoints()
        {
            xyz[] ModuleResult = new xyz[3];
            ModuleResult[0] = new xyz(-GetLengthOnGusset() + GetMinWeldLength() / 3, 0);
            ModuleResult[1] = ModuleResult[0] + new xyz(-GetLengthOnGusset() / 2, GetLengthOnGusset());
            ModuleResult[2] = ModuleResult[1] + new xyz(-GetLengthOnGusset() / 6, 0);
            return ModuleResult;
        }

        private xyz[] DrawDxfLateralDimension_GetElectrodePoints()
        {
            xyz[] ModuleResult = new xyz[3];
            // Built from the end point backwards, so the array still runs from the tail to the
            // weld. With the same numbers it gives (-0.9, 4.2), (-1.9, 4.2), (-4, 0).
            ModuleResult[2] = new xyz(-GetLengthOnGusset() + GetMinWeldLength() * 2 / 3, 0);
            ModuleResult[1] = ModuleResult[2] + new xyz(GetLengthOnGusset() * 0.35, GetLengthOnGusset() * 0.7);
            ModuleResult[0] = ModuleResult[1] + new xyz(GetLengthOnGusset() / 6, 0);
            return ModuleResult;
        }
        #endregion Private Methods

        #region Protected Methods
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Each weld is shifted by half its length, so it begins at x = -LengthOnGusset and
            // runs LengthOnGusset-ward toward x = 0. The heel weld is above the plate and the toe
            // weld below.
            Dxf.Translate(-GetLengthOnGusset() + GetHeelWeldL() / 2, GetWeldsHalfSeparation());
            Dxf.cdxfWeld(GetHeelWeldL(), GetWidth());
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-GetLengthOnGusset() + GetToeWeldL() / 2, -GetWeldsHalfSeparation());
            Dxf.cdxfWeld(GetToeWeldL(), GetWidth());
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The flip is applied again here, inside the matrix pushed by DrawDxf, so the leaders
            // are mirrored back when the view is rotated vertically.
            if (VerticalRotation())
                Dxf.FlipVertical();
            Dxf.Translate(0, (BeamPlate.b / 2) + (GetWidth()));
            dxfWeldFilletBasic(Dxf, DrawDxfLateralDimension_GetWeldSizePoints(), Location, 260, 5);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(21), DrawDxfLateralDimension_GetElectrodePoints(), OnDxfVariable, new[] { Location }, new[] { 261 });
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-GetLengthOnGusset(), (BeamPlate.b / 2) + (GetWidth() / 2));
            // The dimension offset changes sign with vertical rotation, so it stays on the same
            // visual side after the flip.
            Dxf.cdxfDimensionInX(GetCompleteCommandID(230), GetHeelWeldL(), VerticalRotation() ? GetSpacingDimSize1() : -GetSpacingDimSize1(), OnDxfVariable, Location, GetToeDimensionValue());
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-GetLengthOnGusset(), -(BeamPlate.b / 2) - (GetWidth() / 2));
            Dxf.cdxfDimensionInX(GetCompleteCommandID(231), GetToeWeldL(), VerticalRotation() ? GetSpacingDimSize1() : -GetSpacingDimSize1(), OnDxfVariable, Location, GetHeelDimensionValue());
            Dxf.PopMatrix();
        }
        #endregion Protected Methods

        #region Empty methods
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }
        #endregion Empty methods

        #region Sobrecargas
        protected override double GeConnectorVerticalEccentricity()
        {
            // Example: VerticalEccentricity = 1.5 gives -3 at 90° or 180°, and 0 at any other
            // angle.
            if (VerticalRotation())
                return -2 * VerticalEccentricity;
            else
                return 0;
        }
        #endregion Sobrecargas

        #region Constructor
        public TFilletWeldConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }
        #endregion Constructor

        #region Uso en Primary/PrimarySupportConnectors
        public override void DrawDxf(IDxf Dxf)
        {
            DrawTitle(Dxf);
            // The matrix push/pop keeps the vertical flip from reaching anything the caller draws
            // afterwards.
            Dxf.PushMatrix();
            if (VerticalRotation())
                Dxf.FlipVertical();
            DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }
        #endregion Uso en Primary/PrimarySupportConnectors
    }
}
