/*
 * Models a beam framing into a girder as a girder, a beam, an opposite beam that exists only when
 * requested at construction, and a fixed flag. Every member is built with the joint's load count
 * and the shared database. Whether the opposite beam exists is settled in the constructor and is
 * read back through HasOppositeConnection. Equality checks the joint type, the fixed flag, the
 * beam and then the girder, and returns false at the first difference. The assigner is the base
 * class's shear-moment combined one.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A beam framing into a girder, with an optional opposite beam.
    /// </summary>
    public class ModelJointGirderBeam : SteelFrameModelJoint, IModelJointGirderBeam
    {
        private readonly Girder m_girder;
        private readonly Beam m_beam;
        /// <summary>
        /// Null unless HasOppositeBeam was true. Because the field is readonly, an opposite beam
        /// cannot be added later, and OppositeBeam returns null when none exists.
        /// </summary>
        private readonly Beam m_oppositeBeam;
        private bool m_isFixed;

        public ModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_girder = new Girder(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            // When this is skipped, m_oppositeBeam stays null, and that null is how
            // HasOppositeConnection tells the two layouts apart.
            if (HasOppositeBeam)
                m_oppositeBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType
        {
            get { return JointType.BeamToGirder; }
        }

        /// <summary>
        /// The opposite beam is not compared.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointGirderBeam))
                return false;
            var Other = Joint as IModelJointGirderBeam;
            if (m_isFixed != Other.IsFixed)
                return false;
            if (!m_beam.Equals(Other.Beam, ComparisonMethod))
                return false;
            if (!m_girder.Equals(Other.Girder, ComparisonMethod))
                return false;
            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// The opposite beam is not consulted here, so only the girder and the main beam decide
        /// both this query and the symmetric-flange one.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_girder.MemberType == MemberSectionType.Prismatic && m_beam.MemberType == MemberSectionType.Prismatic; } }
        public bool AreSymmetricFlangesMembers { get { return m_girder.SymmetricFlangesMember && m_beam.SymmetricFlangesMember; } }
        public IGirder Girder { get { return m_girder; } }
        public IBeam Beam { get { return m_beam; } }
        public IBeam OppositeBeam { get { return m_oppositeBeam; } }
        /// <summary>
        /// OppositeBeam is null exactly when this returns false.
        /// </summary>
        public bool HasOppositeConnection { get { return !(m_oppositeBeam is null); } }
        public bool IsFixed { get { return m_isFixed; } set { m_isFixed = value; } }
    }
}
