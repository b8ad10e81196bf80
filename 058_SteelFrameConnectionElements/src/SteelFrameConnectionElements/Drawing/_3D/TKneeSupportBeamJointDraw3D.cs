/*
 * Draws a knee joint between a tapered support and a beam. It draws the tapered support first,
 * then the beam shifted by its eccentricities and, when its end plate is beam-aligned, rotated by
 * its slope angle. Next it optionally draws an opposite beam turned to face the other way, then
 * the panel web extension at its own eccentricities, and last whatever the base class draws.
 * JointData comes from the base class and feeds every drawer built in the constructor.
 */
using MathExtensions;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar con Id3d
    /// </summary>
    public class TKneeSupportBeamJointDraw3D : TSupportBeamJointDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly TTaperedBeam3DDrawingShapeI m_beamDrawing;
        private readonly TTaperedSupport3DDrawing m_supportDrawing;
        private readonly TPanelWebExtensionDraw3D m_panelWebExtensionDrawing;
        private readonly double m_panelWebExtensionHorizontalEccentricity;
        private readonly double m_panelWebExtensionVerticalEccentricity;

        #region Private Methods

        private double GetBeamDepth()
        {
            return JointData.IncludeBeamTaperedData ? JointData.BeamTapered.InitialDepth : JointData.Beam.SectionDepth;
        }

        private void DrawOppositeBeam()
        {
            m_d3d.PushMatrix();
            // Moves to the far side of the support, one initial tapered depth along -X, before
            // turning.
            m_d3d.Translate(-JointData.SupportTapered.InitialDepth, 0, 0);
            // A 180° turn about Y makes the opposite beam point back along -X. The same
            // eccentricity and slope steps as in Draw then apply in this turned frame.
            m_d3d.RotateAboutY(180);
            m_d3d.Translate(JointData.Beam.HorizontalEccentricity, JointData.Beam.VerticalEccentricity, 0);
            var beam = JointData.Beam;
            if (beam.MomentEndPlateAlignment == PlateDirection.BeamAligned)
            {
                m_d3d.RotateAboutZ(JointData.Beam.SlopeAngle);
            }
            // Reuses the main beam's drawer, so the opposite beam gets the same beam and tapered
            // data as the main beam.
            m_beamDrawing.Draw(0, true);
            m_d3d.PopMatrix();
        }

        #endregion

        #region Public Constructors

        public TKneeSupportBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw JointMembersData)
            : base(d3d, JointMembersData)
        {
            m_d3d = d3d;
            m_beamDrawing = new TTaperedBeam3DDrawingShapeI(d3d, JointData.Beam, JointData.BeamTapered);
            m_supportDrawing = new TTaperedSupport3DDrawing(d3d, JointData.Support, JointData.SupportTapered, JointData.JointType);
            m_panelWebExtensionDrawing = new TPanelWebExtensionDraw3D(d3d, JointData.PanelWebExtensionVerticesCoordinates, JointData.PanelWebExtension);
            m_panelWebExtensionHorizontalEccentricity = JointData.PanelWebExtension.HorizontalEccentricity;
            m_panelWebExtensionVerticalEccentricity = JointData.PanelWebExtension.VerticalEccentricity;
        }

        #endregion

        #region Overriden Methods

        public override void Draw()
        {
            m_supportDrawing.Draw();
            m_d3d.PushMatrix();
            m_d3d.Translate(JointData.Beam.HorizontalEccentricity, JointData.Beam.VerticalEccentricity, 0);
            var beam = JointData.Beam;
            if (beam.MomentEndPlateAlignment == PlateDirection.BeamAligned)
            {
                m_d3d.RotateAboutZ(JointData.Beam.SlopeAngle);
            }
            m_beamDrawing.Draw(0, false);
            m_d3d.PopMatrix();

            // Drawn only when the joint carries opposite-beam tapered data.
            if (JointData.IncludeOppositeBeamTaperedData) DrawOppositeBeam();

            m_d3d.PushMatrix();
            // These eccentricities were copied into fields in the constructor, so this offset is
            // fixed at construction.
            m_d3d.Translate(m_panelWebExtensionHorizontalEccentricity, m_panelWebExtensionVerticalEccentricity, 0);
            m_panelWebExtensionDrawing.Draw();
            m_d3d.PopMatrix();
            base.Draw();
        }

        #endregion
    }
}
