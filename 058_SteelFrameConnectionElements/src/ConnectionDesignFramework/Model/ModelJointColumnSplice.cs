/*
 * Models a column splice as a bottom and a top column plus a fixed flag. Both columns are built in
 * the constructor with the joint's load count and the shared connection database. Equality first
 * checks that the other joint is a splice, then the fixed flag, then each column under the
 * caller's comparison method, and stops at the first mismatch. The assigner is the base class's
 * shear-moment combined one, and the member queries hold only when both columns satisfy them.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Two columns spliced one above the other.
    /// </summary>
    public class ModelJointColumnSplice : SteelFrameModelJoint, IModelJointColumnSplice
    {
        /// <summary>
        /// Set once in the constructor and never replaced, because the field is readonly;
        /// BottomColumn returns this field.
        /// </summary>
        private readonly Column m_bottomColumn;
        private readonly Column m_topColumn;
        /// <summary>
        /// Defaults to false until it is set through IsFixed, and Equals compares it.
        /// </summary>
        private bool m_isFixed;

        public ModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_bottomColumn = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_topColumn = new Column(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType
        {
            get { return JointType.ColumnSplice; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            // A joint of any other kind is never equal; because of this type test, the as-cast
            // below cannot yield null.
            if (!(Joint is IModelJointColumnSplice))
                return false;
            var Other = Joint as IModelJointColumnSplice;
            if (m_isFixed != Other.IsFixed)
                return false;
            if (!m_bottomColumn.Equals(Other.BottomColumn, ComparisonMethod))
                return false;
            if (!m_topColumn.Equals(Other.TopColumn, ComparisonMethod))
                return false;
            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// True only when both columns are prismatic; a single non-prismatic column makes it false,
        /// and the same rule applies to the symmetric-flange check below.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_bottomColumn.MemberType == MemberSectionType.Prismatic && m_topColumn.MemberType == MemberSectionType.Prismatic; } }
        public bool AreSymmetricFlangesMembers { get { return m_bottomColumn.SymmetricFlangesMember && m_topColumn.SymmetricFlangesMember; } }

        /// <summary>
        /// The two columns have the same section, material and geometry.
        /// </summary>
        public bool AreMembersEqual { get { return m_bottomColumn.Equals(m_topColumn, JointComparisonMethod.Strict); } }

        public IColumn BottomColumn { get { return m_bottomColumn; } }
        public IColumn TopColumn { get { return m_topColumn; } }
        public bool IsFixed { get { return m_isFixed; } set { m_isFixed = value; } }
    }
}
