
/*
 * Draws a joint between a prismatic support and a beam: the support, an optional haunch, the beam
 * at its eccentricities, and then whatever the base class adds. The constructor creates only one
 * beam drawer, tapered or regular, depending on IncludeBeamTaperedData. Draw tests the same flag
 * to choose which drawer to call.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar
    /// </summary>
    public class TPrismaticSupportBeamJointDraw3D : TSupportBeamJointDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly TBeam3DDrawingShapeI m_beamDrawing;
        private readonly TTaperedBeam3DDrawingShapeI m_taperedBeamDrawing;
        private readonly TSupport3DDrawing m_supportDrawing;

        #region Private Methods

        private bool IsSectionISymmetric()
        {
            return JointData.Beam.Section.SymmetricFlanges;
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="JointMembersData"></param>
        public TPrismaticSupportBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw JointMembersData)
            : base(d3d, JointMembersData)
        {
            m_d3d = d3d;
            // Only one of the two beam drawer fields is set and the other stays null, so Draw must
            // test this same flag.
            if (JointData.IncludeBeamTaperedData)
                m_taperedBeamDrawing = new TTaperedBeam3DDrawingShapeI(d3d, JointData.Beam, JointData.BeamTapered);
            else
                m_beamDrawing = new TBeam3DDrawingShapeI(d3d, JointData.Beam, JointData.BeamDogBone, JointData.BeamCoped);
            m_supportDrawing = new TSupport3DDrawing(d3d, JointData.Support, JointData.JointType);
        }

        #endregion

        #region Overriden Methods

        public override void Draw()
        {
            m_supportDrawing.Draw();
            if (JointData.IncludeHaunchData)            
                DrawHaunch();                        
            m_d3d.PushMatrix();
            // Here lateral eccentricity goes on X and horizontal eccentricity on Z.
            m_d3d.Translate(JointData.Beam.LateralEccentricity, JointData.Beam.VerticalEccentricity, JointData.Beam.HorizontalEccentricity);
            if (JointData.IncludeBeamTaperedData)
                m_taperedBeamDrawing.Draw(0, false);
            else
                m_beamDrawing.Draw(0, JointData.Beam.IsBeveled);
            m_d3d.PopMatrix();
            base.Draw();
        }

        #endregion
    }
}
