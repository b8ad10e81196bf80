using MathExtensions;
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TOppositeBeamDrawer3D
    {
        #region Private Fields

        private readonly Id3d m_d3d;
        private readonly SectionIInfo m_oppositeBeamSection;
        private readonly double m_oppositeSlopeAngle;
        private readonly double m_oppositeSkewAngle;
        private readonly double m_oppositeBeamSetback;
        private readonly double m_beamSectionD;
        private readonly double m_beamSlopeAngle;
        private readonly double m_beamSkewAngle;
        private readonly double m_supportSectionD;
        private readonly bool m_centeredBeamMembers;
        private readonly BuiltUpIFlangePosition m_oppositeBeamFlangePosition;
        #endregion
        #region Private Methods

        private double GetBeamDepth()
        {
            // Dividing the depth by the cosine of the slope gives its vertical height at the
            // support face; for example, d 500 at 60 degrees gives 1000.
            return m_beamSectionD / m_beamSlopeAngle.CosDeg();
        }
        private double GetOppositeBeamDepth()
        {
            return m_oppositeBeamSection.d / m_oppositeSlopeAngle.CosDeg();
        }

        /// <summary>
        /// Retorna el offset entre el beam principal y la viga contraria. Para el caso de Corner Joint y CrixM3, todo esto es ya que el beam pueda tener una profundidad diferente a la de la viga contraria y así se ve ajustado al panel zone.
        /// </summary>
        private double GetSupportExtraOffset()
        {
            return 0;
        }

        /// <summary>
        /// Retorna el vertical offset del opposite beam
        /// </summary>
        /// <returns></returns>
        public double GetDrawVerticalOffset()
        {
            // When the members are not centred, the opposite beam is moved by half the difference
            // in vertical depth so the mid-depths of the two beams line up.
            return m_centeredBeamMembers ? 0 : (GetBeamDepth() - GetOppositeBeamDepth()) / 2;
        }

        /// <summary>
        /// Retorna la información de la viga contraria
        /// </summary>
        /// <returns></returns>
        public RDrawingBeamData GetDrawOppositeBeamData()
        {
            var drawingECC = new REccentricity(0, 0, 0);
            // Length is the largest of the depth and the two flange widths, so the drawn stub is
            // at least as long as the section is big.
            var beam = new RDrawingBeamData(m_oppositeBeamSection, drawingECC, Math.Max(m_oppositeBeamSection.d, Math.Max(m_oppositeBeamSection.bfTop, m_oppositeBeamSection.bfBot)), m_oppositeBeamSetback, m_oppositeSlopeAngle, m_oppositeSkewAngle, false, 1, PlateDirection.NotConsidered, m_oppositeBeamFlangePosition);
            return beam;
        }


        #endregion

        #region Public Constructors

        /// <param name="d3d"></param>
        /// <param name="OppositeBeamSection"></param>
        /// <param name="OppositeSlopeAngle"></param>
        /// <param name="OppositeSkewAngle"></param>
        /// <param name="OppositeBeamSetback"></param>
        public TOppositeBeamDrawer3D(Id3d d3d, Section OppositeBeamSection, double OppositeSlopeAngle, double OppositeSkewAngle, double OppositeBeamSetback, double BeamSectionD, double BeamSlopeAngle, double BeamSkewAngle, double SupportSectionD, bool CenteredBeamMembers, BuiltUpIFlangePosition OppositeBeamFlangePosition)
        {
            m_d3d = d3d;
            m_oppositeBeamSection = new SectionIInfo(OppositeBeamSection, OppositeBeamFlangePosition);
            m_oppositeSlopeAngle = OppositeSlopeAngle;
            m_oppositeSkewAngle = OppositeSkewAngle;
            m_oppositeBeamSetback = OppositeBeamSetback;
            //--> Información del beam
            m_beamSectionD = BeamSectionD;
            m_beamSlopeAngle = BeamSlopeAngle;
            m_beamSkewAngle = BeamSkewAngle;
            //--> Address information to draw
            m_centeredBeamMembers = CenteredBeamMembers;
            m_supportSectionD = SupportSectionD;
            m_oppositeBeamFlangePosition = OppositeBeamFlangePosition;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Dibuja la viga contraria 
        /// </summary>
        public void Draw()
        {
            var drawer = new TBeam3DDrawingShapeI(m_d3d, GetDrawOppositeBeamData(), null, null);
            m_d3d.PushMatrix();
            // Starts on the far support face. The extra offset is always 0, so the slope and skew
            // terms add nothing and only the vertical offset has an effect.
            m_d3d.Translate(-m_supportSectionD, GetDrawVerticalOffset() + GetSupportExtraOffset() / m_oppositeSkewAngle.CosDeg() * m_oppositeSlopeAngle.TanDeg(), -GetSupportExtraOffset() * m_beamSkewAngle.SinDeg());
            // Drawing at 180 degrees points the opposite beam away from the main beam.
            drawer.Draw(180, true, false);           
            m_d3d.PopMatrix();
        }
        #endregion
    }
}
