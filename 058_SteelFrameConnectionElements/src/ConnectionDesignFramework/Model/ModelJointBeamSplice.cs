/*
 * Models two beams spliced end to end for connection design. Both beams are always created with
 * the joint's load count, and the connection database is kept for section lookups. Joints compare
 * equal on fixity, then the right beam, then the left beam. Extra properties report whether the
 * two beams match entirely or only in depth.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Two beams spliced end to end.
    /// </summary>
    public class ModelJointBeamSplice : SteelFrameModelJoint, IModelJointBeamSplice
    {
        /// <summary>
        /// Kept only for the section lookups in AreBeamsDepthsEqual.
        /// </summary>
        private readonly IConnectionDatabase m_connectionDatabase;
        private readonly Beam m_rightBeam;
        private readonly Beam m_leftBeam;
        private bool m_isFixed;

        public ModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_connectionDatabase = connectionDatabase;
            // Both sides always exist, so no property here checks for a null beam.
            m_rightBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_leftBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType
        {
            get { return JointType.BeamSplice; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointBeamSplice))
                return false;
            var Other = Joint as IModelJointBeamSplice;
            // Comparison stops at the first mismatch: fixity, then right beam, then left beam.
            if (m_isFixed != Other.IsFixed)
                return false;
            if (!m_rightBeam.Equals(Other.RightBeam, ComparisonMethod))
                return false;
            if (!m_leftBeam.Equals(Other.LeftBeam, ComparisonMethod))
                return false;
            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Uses the same shear-moment combined assigner as the column-flange joint.
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Both beams must be prismatic; one tapered side makes the whole joint non-prismatic.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_rightBeam.MemberType == MemberSectionType.Prismatic && m_leftBeam.MemberType == MemberSectionType.Prismatic; } }
        public bool AreSymmetricFlangesMembers { get { return m_rightBeam.SymmetricFlangesMember && m_leftBeam.SymmetricFlangesMember; } }

        /// <summary>
        /// The two beams have the same section, material and geometry.
        /// </summary>
        public bool AreBeamsEqual { get { return m_rightBeam.Equals(m_leftBeam, JointComparisonMethod.Strict); } }

        /// <summary>
        /// Both sections are in the database and have the same depth.
        /// </summary>
        public bool AreBeamsDepthsEqual
        {
            get
            {
                // Each beam's Section value is used as the key into the database's section table.
                Section right = m_connectionDatabase.Sections[m_rightBeam.Section];
                Section left = m_connectionDatabase.Sections[m_leftBeam.Section];
                // If either lookup yields null, the depths count as unequal.
                if (right == null || left == null)
                    return false;
                // Equal depth is the negation of AreDepthsDifferent on the right section against
                // the left one.
                return !right.AreDepthsDifferent(left);
            }
        }

        public IBeam RightBeam { get { return m_rightBeam; } }
        public IBeam LeftBeam { get { return m_leftBeam; } }
        public bool IsFixed { get { return m_isFixed; } set { m_isFixed = value; } }
    }
}
