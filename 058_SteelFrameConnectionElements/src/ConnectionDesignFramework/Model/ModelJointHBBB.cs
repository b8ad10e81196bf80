/*
 * Models a joint that joins a girder, a beam and a horizontal brace. The constructor creates all
 * three with the design loads' load count. Equality against another IModelJointHBBB compares the
 * three members pair by pair, and assigners come from the base class's gusset path.
 * BraceAtOppositeQuadrant is a free settable flag that is not part of equality.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
    {
    public class ModelJointHBBB : SteelFrameModelJoint, IModelJointHBBB
        {
        private readonly Beam m_girder;
        private readonly Beam m_beam;
        private readonly HorizontalBrace m_brace;

        public ModelJointHBBB(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionElements.SteelFrameConnectionsClasses Classes) :
            base(ID, connectionDatabase, LoadsData, Classes)
            {
            m_girder = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_brace = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
            }

        public override SteelFrameConnectionElements.JointType JointType
            {
            get { return SteelFrameConnectionElements.JointType.HorizontalBeamsBrace; }
            }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
            {
            if (!(Joint is IModelJointHBBB))
                return false;
            var Other = Joint as IModelJointHBBB;
            // Girder, beam and brace are ok to be null, however if they are not null they must be equal.
            if ((m_girder != null) && (Other.Girder != null) && (!m_girder.Equals(Other.Girder, ComparisonMethod)) || ((m_girder == null) ^ (Other.Girder == null)))
                return false;
            if ((m_beam != null) && (Other.Beam != null) && (!m_beam.Equals(Other.Beam, ComparisonMethod)) || ((m_beam == null) ^ (Other.Beam == null)))
                return false;
            if ((m_brace != null) && (Other.Brace != null) && (!m_brace.Equals(Other.Brace, ComparisonMethod)) || ((m_brace == null) ^ (Other.Brace == null)))
                return false;
            return true;
            }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
            {
            // The gusset assigner is used here, not the combined shear-moment one used by the
            // beam-to-column-web joint.
            return CreateGussetAssigner(ConnectionClassTemplates);
            }

        public IBeam Girder { get { return m_girder; } }
        public IBeam Beam { get { return m_beam; } }
        public IHorizontalBrace Brace { get { return m_brace; } }
        /// <summary>
        /// This flag is not compared in Equals, so joints that differ only in brace quadrant
        /// compare equal.
        /// </summary>
        public bool BraceAtOppositeQuadrant { get; set; }
        }
    }
