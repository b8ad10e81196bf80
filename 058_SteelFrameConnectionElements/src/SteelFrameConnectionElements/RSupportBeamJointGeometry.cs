/*
 * Computes drawing extents for a beam framing into a support from their depths, the beam slope and
 * optional haunch, opposite-beam and column-end data. The optional parts are switched on by the
 * Assign methods, and both length properties read them. Because this is a struct, those methods
 * change only the copy they are called on, so call them on a variable rather than on a copy
 * returned by a property.
 */
using MathExtensions;
namespace SteelFrameConnectionElements
{
    public struct RSupportBeamJointGeometry
    {
        private readonly double m_beamDepth;
        private readonly double m_beamWidth;
        private readonly double m_transformedAngle;
        private readonly double m_supportDepth;
        private readonly bool m_isTaperedSupport;

        private bool m_isHaunchedBeam;
        private double m_haunchDepth;
        private double m_haunchLength;

        private bool m_hasOppositeConnection;
        private double m_oppositeBeamDepthOnSupport;

        private double? m_columnEndDistance;

        public RSupportBeamJointGeometry(double BeamDepth, double BeamWidth, double BeamSlopeAngle, double SupportDepth, bool IsTaperedSupport)
        {
            m_beamDepth = BeamDepth;
            m_beamWidth = BeamWidth;
            // The slope arrives in degrees and is kept in radians for the cosine in
            // SupportDrawingLength.
            m_transformedAngle = MathEx.DegToRad(BeamSlopeAngle);
            m_supportDepth = SupportDepth;

            m_isHaunchedBeam = false;
            m_isTaperedSupport = IsTaperedSupport;

            m_hasOppositeConnection = false;
            m_oppositeBeamDepthOnSupport = 0;

            m_haunchLength = 0;
            m_haunchDepth = 0;

            m_columnEndDistance = null;
        }
        public void AssignHaunchData(double HaunchDepth, double HaunchLength)
        {
            m_isHaunchedBeam = true;
            m_haunchDepth = HaunchDepth;
            m_haunchLength = HaunchLength;
        }
        public void AssignOppositeBeamDepthOnSupport(double Depth)
        {
            m_hasOppositeConnection = true;
            m_oppositeBeamDepthOnSupport = Depth;
        }
        public void AssignEndColumnDistance(double distance)
        {
            m_columnEndDistance = distance;
        }

        /// <summary>
        /// Works in stages. Tapered supports use 1.2 × beam depth. Others use 1.5 × beam depth /
        /// cos(slope) + 0.5 × support depth. A haunch depth is then added, an opposite beam can
        /// raise the value as a maximum, and a column end distance is added last. Example: depth
        /// 400, slope 0 and support 300 give 750. A haunch depth of 200 makes it 950. An opposite
        /// depth of 700 gives max(1200, 950) = 1200, and an end distance of 50 gives 1250.
        /// </summary>
        public double SupportDrawingLength
        {
            get
            {
                double _mResult;
                if (m_isTaperedSupport)
                {
                    _mResult = m_beamDepth * 1.2;
                }
                else
                {
                    // As the slope nears 90 degrees the cosine nears zero and this term grows
                    // without bound.
                    _mResult = 1.5 * m_beamDepth / System.Math.Cos(m_transformedAngle) + 0.5 * m_supportDepth;
                }

                if (m_isHaunchedBeam)
                {
                    _mResult += m_haunchDepth;
                }

                if (m_hasOppositeConnection)
                {
                    _mResult = System.Math.Max((1.5 * m_oppositeBeamDepthOnSupport + 0.5 * m_supportDepth), _mResult);
                }

                if (m_columnEndDistance.HasValue)
                {
                    _mResult += m_columnEndDistance.Value;
                }

                return _mResult;
            }
        }
        /// <summary>
        /// Starts from the larger of beam depth and width. With a haunch, that value is first
        /// raised to the haunch length if that is longer, then capped at SupportDrawingLength and
        /// scaled by 1.2. Example: 400 × 200 with haunch length 1000 and support length 1250 gives
        /// 1.2 × 1000 = 1200.
        /// </summary>
        public double BeamDrawingLength
        {
            get
            {
                double _mResult = System.Math.Max(m_beamDepth, m_beamWidth);

                if (m_isHaunchedBeam)
                {
                    _mResult = 1.2 * System.Math.Min(System.Math.Max(_mResult, m_haunchLength), SupportDrawingLength);
                }

                return _mResult;
            }
        }
    }
}
