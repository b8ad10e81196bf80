using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// What the 3D and DXF drawers of a support-beam joint draw of its members: the beam and the
    /// support as given, and the optional parts assigned afterwards (cope, dog bone, haunch,
    /// tapered beam, support and opposite beam, panel web extension). Each Include flag tells
    /// whether its part was assigned; the part itself is left at its default until then.
    /// </summary>
    public class TSupportBeamMembersDataToDraw
    {
        private readonly RDrawingBeamData m_beam;
        private readonly RDrawingSupportData m_support;
        private readonly JointType m_jointType;

        private TCoped m_beamCoped;
        private TDogBone m_beamDogBone;
        private RDrawingHaunchData m_haunchData;
        private bool m_includeHaunchData;
        private RDrawingTaperedData m_beamTapered;
        private bool m_includeBeamTaperedData;
        private RDrawingTaperedData m_supportTapered;
        private bool m_includeSupportTaperedData;
        private bool m_includeOppositeBeamTaperedData;
        private RDrawingPanelWebExtensionData m_panelWebExtension;
        private RDrawingPanelWebExtensionCoordinates m_panelWebExtensionVerticesCoordinates;

        public TSupportBeamMembersDataToDraw(RDrawingBeamData Beam, RDrawingSupportData Support, JointType JointType)
        {
            m_beam = Beam;
            m_support = Support;
            m_jointType = JointType;
        }

        public void AssignCoped(TCoped Coped)
        {
            m_beamCoped = Coped;
        }

        public void AssignDogBone(TDogBone DogBone)
        {
            m_beamDogBone = DogBone;
        }

        public void AssignHaunchData(RDrawingHaunchData HaunchData)
        {
            m_haunchData = HaunchData;
            m_includeHaunchData = true;
        }

        public void AssignBeamTapered(RDrawingTaperedData TaperedData)
        {
            m_beamTapered = TaperedData;
            m_includeBeamTaperedData = true;
        }

        public void AssignSupportTapered(RDrawingTaperedData TaperedData)
        {
            m_supportTapered = TaperedData;
            m_includeSupportTaperedData = true;
        }

        /// <summary>
        /// The knee drawer draws the opposite beam with the beam's own taper, so only the fact
        /// that there is one is kept.
        /// </summary>
        public void AssignOppositeBeamTapered(RDrawingTaperedData TaperedData)
        {
            m_includeOppositeBeamTaperedData = true;
        }

        public void AssignPanelWebExtension(RDrawingPanelWebExtensionData PanelWebExtension, RDrawingPanelWebExtensionCoordinates VerticesCoordinates)
        {
            m_panelWebExtension = PanelWebExtension;
            m_panelWebExtensionVerticesCoordinates = VerticesCoordinates;
        }

        public RDrawingBeamData Beam { get { return m_beam; } }
        public RDrawingSupportData Support { get { return m_support; } }
        public JointType JointType { get { return m_jointType; } }
        public double BeamSetback { get { return m_beam.Setback; } }

        /// <summary>
        /// Null until AssignCoped or AssignDogBone; the beam drawer then draws an uncut beam.
        /// </summary>
        public TCoped BeamCoped { get { return m_beamCoped; } }
        public TDogBone BeamDogBone { get { return m_beamDogBone; } }

        public RDrawingHaunchData HaunchData { get { return m_haunchData; } }
        public bool IncludeHaunchData { get { return m_includeHaunchData; } }
        public RDrawingTaperedData BeamTapered { get { return m_beamTapered; } }
        public bool IncludeBeamTaperedData { get { return m_includeBeamTaperedData; } }
        public RDrawingTaperedData SupportTapered { get { return m_supportTapered; } }
        public bool IncludeSupportTaperedData { get { return m_includeSupportTaperedData; } }
        public bool IncludeOppositeBeamTaperedData { get { return m_includeOppositeBeamTaperedData; } }
        public RDrawingPanelWebExtensionData PanelWebExtension { get { return m_panelWebExtension; } }
        public RDrawingPanelWebExtensionCoordinates PanelWebExtensionVerticesCoordinates { get { return m_panelWebExtensionVerticesCoordinates; } }
    }
}
