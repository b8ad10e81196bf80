/*
 * Describes stiffener plates in two parts. RStiffenerGeometry is plain, fixed plate data: sizes,
 * corner clip, angle, clip type and insertion point. RStiffenerOffsetData holds beam depth, haunch
 * depth and the top and bottom offsets. It projects them through a SlantAnglesTransformer each
 * time a property is read, taking the y of TransformXY(0, value, 0), and nothing is cached.
 */
namespace SteelFrameConnectionElements.Definitions
{
    using MathExtensions.XYZ;
    public struct RStiffenerGeometry
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly double m_cornerClipLength;
        private readonly double m_cornerClipWidth;
        private readonly double m_angle;
        private readonly CornerClip m_clipType;
        /// <summary>
        /// The point at which the stiffener is placed; it is returned exactly as it was passed in.
        /// </summary>
        private readonly xyz m_insertionPoint;
        
        public RStiffenerGeometry(double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, double Angle, CornerClip ClipType, xyz InsertionPoint)
        {
            m_length = Length;
            m_width = Width;
            m_thickness = Thickness;
            m_cornerClipLength = CornerClipLength;
            m_cornerClipWidth = CornerClipWidth;
            m_angle = Angle;
            m_clipType = ClipType;
            m_insertionPoint = InsertionPoint;
        }

        public double Length { get { return m_length; } }
        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        public double CornerClipLength { get { return m_cornerClipLength; } }
        public double CornerClipWidth { get { return m_cornerClipWidth; } }
        public double Angle { get { return m_angle; } }
        public CornerClip ClipType { get { return m_clipType; } }
        public xyz InsertionPoint
        {
            get
            {
                return m_insertionPoint;
            }
        }
    }

    public struct RStiffenerOffsetData
    {
        /// <summary>
        /// This field is not readonly, unlike the others. Every Transformed property calls into it
        /// on each read.
        /// </summary>
        MathExtensions.XYZ.SlantAnglesTransformer m_anglesTransformer;
        readonly double m_beamDepth;
        readonly double m_haunchDepth;
        readonly double m_topBeamOffset;
        readonly double m_bottomBeamOffset;
        readonly bool m_hasMiniHaunch;
        readonly MemberSectionType m_beamType;
        readonly bool m_isBuiltUpI;

        double GetTransformedBeamDepth()
        {
            if (m_isBuiltUpI && m_beamType == MemberSectionType.Tapered)
                return m_beamDepth;

            return m_anglesTransformer.TransformXY(0, m_beamDepth, 0).y;
        }

        /// <summary>
        /// Only half the offset is projected, so each Transformed offset property reports half the
        /// stored value after the transform.
        /// </summary>
        double GetTransformedTopBeamOffset()
        {
            return m_anglesTransformer.TransformXY(0, m_topBeamOffset / 2.0, 0).y;
        }

        double GetTransformedBottomBeamOffset()
        {
            return m_anglesTransformer.TransformXY(0, m_bottomBeamOffset / 2.0, 0).y;
        }

        double GetTransformedTopDistanceToBeamCenter()
        {
            return TransformedBeamDepth / 2.0;
        }

        /// <summary>
        /// Starts from half the transformed depth and then adds the haunch for haunched sections,
        /// or for prismatic sections that have a mini haunch. The haunch depth is added without
        /// being transformed. If the transform returned y = 20 for a depth of 20, a haunched beam
        /// with a 6 haunch gives 10 + 6 = 16.
        /// </summary>
        double GetTransformedBottomDistanceToBeamCenter()
        {
            double distance = TransformedBeamDepth / 2.0;

            switch (m_beamType)
            {
                case MemberSectionType.Prismatic:
                    if (m_hasMiniHaunch)
                        distance += m_haunchDepth;
                    break;
                case MemberSectionType.Tapered:
                    break;
                case MemberSectionType.Haunched:
                    distance += m_haunchDepth;
                    break;
                // A section type other than these three gives 0, not half the depth.
                default:
                    return 0;
            }

            return distance;
        }

        #region Constructor
        public RStiffenerOffsetData(SlantAnglesTransformer anglesTransformer, double beamDepth, double haunchDepth, double topBeamOffset, double bottomBeamOffset, MemberSectionType beamType, bool isBuiltUpI, bool hasMiniHaunch)
        {
            this.m_hasMiniHaunch = hasMiniHaunch;
            this.m_anglesTransformer = anglesTransformer;
            this.m_beamDepth = beamDepth;
            this.m_haunchDepth = haunchDepth;
            this.m_topBeamOffset = topBeamOffset;
            this.m_bottomBeamOffset = bottomBeamOffset;
            this.m_beamType = beamType;
            this.m_isBuiltUpI = isBuiltUpI;
        }

        /// <summary>
        /// Sets the haunch depth to 0 and makes the section prismatic, not built-up and without a
        /// mini haunch. With these settings the bottom distance always equals the top distance.
        /// </summary>
        public RStiffenerOffsetData(SlantAnglesTransformer AnglesTransformer, double BeamDepth, double TopBeamOffset, double BottomBeamOffset)
            :this(AnglesTransformer, BeamDepth, 0, TopBeamOffset, BottomBeamOffset, MemberSectionType.Prismatic, false, false)
        { }
        #endregion

        #region Properties
        public double HaunchDepth { get { return m_haunchDepth; } }
        public double TransformedBeamDepth { get { return this.GetTransformedBeamDepth(); } }
        public double TransformedTopBeamOffset { get { return this.GetTransformedTopBeamOffset(); } }
        public double TransformedBottomBeamOffset { get { return this.GetTransformedBottomBeamOffset(); } }
        public double TransformedTopDistanceToBeamCenter { get { return this.GetTransformedTopDistanceToBeamCenter(); } }
        public double TransformedBottomDistanceToBeamCenter { get { return this.GetTransformedBottomDistanceToBeamCenter(); } }
        #endregion
    }
}
