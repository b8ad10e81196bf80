/*
 * Models a beam framing into a column flange for connection design. One column and one beam are
 * always created, and an opposite beam is created only when the constructor is asked for one.
 * Joints compare equal on fixity, beam and column, and are assigned a shear-moment combined
 * connection class.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A beam framing into the column flange, with an optional opposite beam.
    /// </summary>
    public class ModelJointBeamColumnFlange : SteelFrameModelJoint, IModelJointBeamColumnFlange
    {
        /// <summary>
        /// Column and beam are always created; the opposite beam stays null unless HasOppositeBeam
        /// was true at construction.
        /// </summary>
        private readonly Column m_column;
        private readonly Beam m_beam;
        private readonly Beam m_oppositeBeam;
        /// <summary>
        /// Defaults to false and is changed only through IsFixed. It is the first thing Equals
        /// compares.
        /// </summary>
        private bool m_isFixed;

        public ModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            // Every member is sized by the same load count, so all of them carry one entry per
            // design load case.
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            if (HasOppositeBeam)
                m_oppositeBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType
        {
            get { return JointType.BeamToColumnFlange; }
        }

        /// <summary>
        /// As for the web joint, the opposite beam is not compared.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // The type check comes first, so the as-cast below cannot yield null. Comparison stops
            // at the first mismatch: fixity, then beam, then column.
            if (!(Joint is IModelJointBeamColumnFlange))
                return false;
            var Other = Joint as IModelJointBeamColumnFlange;
            if (m_isFixed != Other.IsFixed)
                return false;
            if (!m_beam.Equals(Other.Beam, ComparisonMethod))
                return false;
            if (!m_column.Equals(Other.Column, ComparisonMethod))
                return false;
            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // A shear-moment combined assigner is used, as for the beam splice.
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Only the column and the main beam are checked; the opposite beam does not affect this
        /// flag or the symmetry flag below.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_column.MemberType == MemberSectionType.Prismatic && m_beam.MemberType == MemberSectionType.Prismatic; } }
        public bool AreSymmetricFlangesMembers { get { return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember; } }
        public IColumn Column { get { return m_column; } }
        public IBeam Beam { get { return m_beam; } }
        public IBeam OppositeBeam { get { return m_oppositeBeam; } }
        /// <summary>
        /// True exactly when the joint was constructed with HasOppositeBeam set.
        /// </summary>
        public bool HasOppositeConnection { get { return !(m_oppositeBeam is null); } }
        public bool IsFixed { get { return m_isFixed; } set { m_isFixed = value; } }
    }
}
