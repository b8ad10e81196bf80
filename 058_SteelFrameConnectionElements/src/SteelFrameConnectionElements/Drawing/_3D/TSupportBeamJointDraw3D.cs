/*
 * Draws a beam framing into a support in 3D. The base class keeps the Id3d context and the member
 * data, can draw a haunch from that data, and has an empty Draw. The prismatic subclass builds
 * support and beam drawers in its constructor and rejects tapered members. Its Draw renders the
 * support, then the haunch if one is present, then the beam shifted by its eccentricities and
 * setback.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    using System;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using global::SteelFrameConnectionElements.Drawing;

    public class TSupportBeamJointDraw3D 
    {     
        private readonly Id3d md3d;
        private readonly TSupportBeamMembersDataToDraw FData;
         
        /// <summary>
        /// The haunch is drawn over the beam's full length.
        /// </summary>
        private double GetHaunchLength()
        {
            return FData.Beam.Length;
        }

        protected void DrawHaunch()
        {
            RDrawingHaunchData haunchData = FData.HaunchData;
            RDrawingTaperedData taperedData = new RDrawingTaperedData(haunchData.TaperInitialDepth,
                                                                      haunchData.TaperFinalDepth, haunchData.TaperMemberLength,
                                                                      FData.Beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);

            THaunchDraw3D drawer = new THaunchDraw3D(md3d, taperedData, FData.HaunchData.Sectiontf, FData.HaunchData.SectionBf,
                                                     FData.HaunchData.Sectiontw, FData.HaunchData.WeldSize, GetHaunchLength());

            // The vertical offset is half the beam depth divided by cos(slope), which is the
            // vertical half-depth of a sloped beam. For example, depth 20 at 60° gives 10 / 0.5 =
            // 20.
            drawer.AssignOffsets(FData.Beam.SectionDepth / 2.0 / MathEx.CosDeg(FData.Beam.SlopeAngle), FData.Beam.LateralEccentricity);

            drawer.Draw(false);
        }

        protected TSupportBeamMembersDataToDraw JointData => FData;

        public TSupportBeamJointDraw3D( Id3d d3d, 
                                        TSupportBeamMembersDataToDraw JointMembersData )
        {
            md3d = d3d;
            FData = JointMembersData;
        }
         
        /// <summary>
        /// Empty in the base class; subclasses override it to draw their members.
        /// </summary>
        public virtual void Draw( ) {  }
    }

    /// <summary>
    /// This class manage the 3D rendering for a definition
    /// of a Prismatic Section BeamTSupport Joint.
    /// </summary>
    public class PrismaticSupportPrismaticBeamJointDraw3D : TSupportBeamJointDraw3D
    {
        #region Private Attributes
        private readonly Id3d m_d3d;
        private readonly TBeam3DDrawingShapeI m_beamDrawing;
        private readonly TSupport3DDrawing    m_supportDrawing;
        private readonly double               m_beamSetback;
        #endregion

        #region Public Constructor
        /// <summary>
        /// Throws on a tapered beam before any drawer exists, but the tapered-support check runs
        /// only after both drawers have been constructed.
        /// </summary>
        public PrismaticSupportPrismaticBeamJointDraw3D(Id3d d3d, TSupportBeamMembersDataToDraw jointMembersData )
            :base(d3d, jointMembersData)
        {
            m_d3d = d3d;
            if (JointData.IncludeBeamTaperedData)
                throw new Exception("Joint not valid with tapered beam members");
            m_beamDrawing = new TBeam3DDrawingShapeI(d3d, JointData.Beam, 
                JointData.BeamDogBone, JointData.BeamCoped);
            m_beamSetback = jointMembersData.BeamSetback;
            m_supportDrawing = new TSupport3DDrawing(d3d, JointData.Support, JointData.JointType);
            if (JointData.IncludeSupportTaperedData)
                throw new Exception("Joint not valid with tapered support members");
        }
        #endregion

        #region Public Methods
        public override void Draw( )
        {
            m_supportDrawing.Draw();

            if( JointData.IncludeHaunchData )
                DrawHaunch();                      

            m_d3d.PushMatrix();
            // Eccentricities map to x, y, z as lateral, vertical, horizontal. The setback is then
            // added along x, so lateral 1 and setback 0.5 place the beam at x = 1.5.
            m_d3d.Translate(JointData.Beam.LateralEccentricity, JointData.Beam.VerticalEccentricity, JointData.Beam.HorizontalEccentricity);
            m_d3d.Translate(m_beamSetback, 0.0, 0.0);
            m_beamDrawing.Draw(   0.0, JointData.Beam.IsBeveled);
            m_d3d.PopMatrix();

            // The base Draw is empty, so this call adds nothing to the drawing.
            base.Draw();
        }        
            #endregion
    }
}
