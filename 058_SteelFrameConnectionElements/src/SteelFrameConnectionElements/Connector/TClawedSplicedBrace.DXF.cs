/*
 * Adds the DXF drawing layer for braces joined by claw angles and splice plates. It forwards the
 * DXF variable to whichever connectors exist. For each connector that exists, it draws a place
 * marker and then the connector's own main view. Marker endpoints come from connector dimensions
 * in local brace coordinates. The claw angle marker is mirrored by a vertical flip unless the claw
 * angles are on one side only.
 */
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TClawedSplicedBraceDXF : TClawedSplicedBrace
    {
        private void DrawClawAnglePlaceMarker(IDxf Dxf)
        {
            DrawPlaceMarkerConnector(
                Dxf,
                GetPlaceMarkerInitialPoint(GussetToBraceConnectors.ClawAngle),
                GetPlaceMarkerFinalPoint(GussetToBraceConnectors.ClawAngle),
                ClawAngles.ID);
            // A second marker is drawn after FlipVertical, inside Push/PopMatrix, so it mirrors
            // the first one about the horizontal axis and the flip does not carry into later
            // drawing.
            if (!ClawAngles.JustOneSide)
            {
                Dxf.PushMatrix();
                Dxf.FlipVertical();
                DrawPlaceMarkerConnector(
                    Dxf,
                    GetPlaceMarkerInitialPoint(GussetToBraceConnectors.ClawAngle),
                    GetPlaceMarkerFinalPoint(GussetToBraceConnectors.ClawAngle),
                    ClawAngles.ID);
                Dxf.PopMatrix();
            }
        }

        private void DrawSplicePlatePlaceMarker(IDxf Dxf)
        {
            DrawPlaceMarkerConnector(
                    Dxf,
                    GetPlaceMarkerInitialPoint(GussetToBraceConnectors.SplicePlate),
                    GetPlaceMarkerFinalPoint(GussetToBraceConnectors.SplicePlate),
                    SplicePlates.ID);
        }

        /// <summary>
        /// The start sits where the connector leaves the gusset: its length less the part on the
        /// gusset. The claw angle start also rises by half the depth and half its gusset-side leg.
        /// Example: Length 12, LengthOnGusset 8, Eccentricity 0, d 10 and leg 4 give (4, 7). Any
        /// other connector gives xyz.ZERO.
        /// </summary>
        private xyz GetPlaceMarkerInitialPoint(GussetToBraceConnectors Connector)
        {
            switch (Connector)
            {
                case GussetToBraceConnectors.ClawAngle:
                    return new xyz(ClawAngles.Length - ClawAngles.LengthOnGusset,
                        ClawAngles.Eccentricity + Section.d / 2.0 + ClawAngles.GussetSideLeg / 2.0);
                case GussetToBraceConnectors.SplicePlate:
                    return new xyz(SplicePlates.Length - SplicePlates.LengthOnGusset,
                        SplicePlates.Eccentricity);
                default:
                    return xyz.ZERO;
            }
        }

        /// <summary>
        /// The end is the start shifted by 1.1 times the drawing length less half the connector
        /// length, and up by the leg (claw) or half the width (splice). With the example above and
        /// a drawing length of 20: (4, 7) + (16, 4) = (20, 11).
        /// </summary>
        private xyz GetPlaceMarkerFinalPoint(GussetToBraceConnectors Connector)
        {
            switch (Connector)
            {
                case GussetToBraceConnectors.ClawAngle:
                    return GetPlaceMarkerInitialPoint(Connector) + new xyz(GetDrawingLength()
                            * 1.1 - ClawAngles.Length / 2.0,
                            ClawAngles.GussetSideLeg);
                case GussetToBraceConnectors.SplicePlate:
                    return GetPlaceMarkerInitialPoint(Connector) + new xyz(GetDrawingLength()
                            * 1.1 - SplicePlates.Length / 2.0,
                            SplicePlates.Width / 2.0);
                default:
                    return xyz.ZERO;
            }
        }

        #region Methods

        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);

            if (ClawAngles != null) ClawAngles.OnDxfVariable = Value;
            if (SplicePlates != null) SplicePlates.OnDxfVariable = Value;
        }

        /// <summary>
        /// Each connector is optional and null ones are skipped, so a brace with only splice plates
        /// draws only their marker and view.
        /// </summary>
        protected override void DrawDxfConnectors(IDxf Dxf)
        {
            if (ClawAngles != null)
            {
                DrawClawAnglePlaceMarker(Dxf);
                ClawAngles.DrawDxfMainView(Dxf);
            }

            if (SplicePlates != null)
            {
                DrawSplicePlatePlaceMarker(Dxf);
                SplicePlates.DrawDxfMainView(Dxf);
            }
        }

        #endregion

        #region Constructors and Destructors

        public TClawedSplicedBraceDXF(Section Section) : base(Section) { }

        #endregion
    }
}
