/*
 * Pairs the right and left beam data of a splice with optional haunch or taper data for each side,
 * so a splice drawer gets both members from one object. Each side's section type starts as
 * Prismatic and changes only through the matching Assign call. The last Assign call on a side
 * decides its type. Depth, width and slope are read from the beam data on every access rather than
 * copied at construction, so they follow whatever those objects hold when read.
 */
namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// The two beams of a splice as the drawers see them. The right beam comes first, as every
    /// splice joint passes it. A beam is prismatic until a haunch or a taper is assigned to it;
    /// the splice slope is the right beam's.
    /// </summary>
    public class TBeamSpliceMembersDataToDraw
    {
        private readonly RDrawingBeamData m_rightBeamData;
        private readonly RDrawingBeamData m_leftBeamData;
        /// <summary>
        /// Only the four Assign methods change these two fields. If none is called, both sides
        /// report Prismatic and their haunch and taper data stay null.
        /// </summary>
        private MemberSectionType m_rightMemberType = MemberSectionType.Prismatic;
        private MemberSectionType m_leftMemberType = MemberSectionType.Prismatic;
        private RDrawingHaunchData m_rightBeamHaunchData;
        private RDrawingHaunchData m_leftBeamHaunchData;
        private RDrawingTaperedData m_rightBeamTaperedData;
        private RDrawingTaperedData m_leftBeamTaperedData;

        public TBeamSpliceMembersDataToDraw(RDrawingBeamData RightBeamData, RDrawingBeamData LeftBeamData)
        {
            m_rightBeamData = RightBeamData;
            m_leftBeamData = LeftBeamData;
        }

        public void AssignRightHaunchData(RDrawingHaunchData HaunchData)
        {
            m_rightBeamHaunchData = HaunchData;
            // Taper data assigned earlier to this side stays stored, so a reader must branch on
            // RightMemberType rather than on which data is non-null. The same holds for the other
            // three Assign methods.
            m_rightMemberType = MemberSectionType.Haunched;
        }

        public void AssignLeftHaunchData(RDrawingHaunchData HaunchData)
        {
            m_leftBeamHaunchData = HaunchData;
            m_leftMemberType = MemberSectionType.Haunched;
        }

        public void AssignRightTaperData(RDrawingTaperedData TaperedData)
        {
            m_rightBeamTaperedData = TaperedData;
            m_rightMemberType = MemberSectionType.Tapered;
        }

        public void AssignLeftTaperData(RDrawingTaperedData TaperedData)
        {
            m_leftBeamTaperedData = TaperedData;
            m_leftMemberType = MemberSectionType.Tapered;
        }

        public RDrawingBeamData RightBeamData { get { return m_rightBeamData; } }
        public RDrawingBeamData LeftBeamData { get { return m_leftBeamData; } }
        public MemberSectionType RightMemberType { get { return m_rightMemberType; } }
        public MemberSectionType LeftMemberType { get { return m_leftMemberType; } }
        public double RightBeamDepth { get { return m_rightBeamData.SectionDepth; } }
        public double LeftBeamDepth { get { return m_leftBeamData.SectionDepth; } }
        public double RightBeamWidth { get { return m_rightBeamData.SectionWidth; } }
        public double LeftBeamWidth { get { return m_leftBeamData.SectionWidth; } }
        /// <summary>
        /// Only the right beam's slope is read; the left beam data's SlopeAngle is never used here.
        /// </summary>
        public double SlopeAngle { get { return m_rightBeamData.SlopeAngle; } }
        public RDrawingHaunchData RightBeamHaunchData { get { return m_rightBeamHaunchData; } }
        public RDrawingHaunchData LeftBeamHaunchData { get { return m_leftBeamHaunchData; } }
        public RDrawingTaperedData RightBeamTaperedData { get { return m_rightBeamTaperedData; } }
        public RDrawingTaperedData LeftBeamTaperedData { get { return m_leftBeamTaperedData; } }
    }
}
