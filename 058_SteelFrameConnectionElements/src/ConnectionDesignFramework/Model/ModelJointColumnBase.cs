/*
 * Models a column on its base for connection design. The column is always created, and up to two
 * braces sit in a fixed two-slot array whose slots may be null. Joints compare equal on the column
 * and then on the brace slots, and are assigned a gusset combined connection class.
 */
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A column on its base, with up to two braces (flags _1 and _2 of Braces).
    /// </summary>
    public class ModelJointColumnBase : SteelFrameModelJoint, IModelJointColumnBase
    {
        private readonly Column m_column;
        /// <summary>
        /// Always two slots, in the order _1, _2. A null slot means that brace is absent, as
        /// HasBrace1 and HasBrace2 show.
        /// </summary>
        private readonly Brace[] m_braces;

        public ModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_braces = new[]
            {
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._1, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._2, LoadsData.LoadsCount, connectionDatabase)
            };
        }

        public override JointType JointType
        {
            get { return JointType.ColumnToBase; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnBase))
                return false;
            var Other = Joint as IModelJointColumnBase;
            // The column is compared first; the braces are compared only when it matches.
            if (!m_column.Equals(Other.Column, ComparisonMethod))
                return false;
            return BracesEqual(m_braces, Other.Braces, ComparisonMethod);
        }

        /// <summary>
        /// A base plate alone is a combined connection; with braces it becomes a gusset one.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetCombinedAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Only the column's section type is checked, not the braces.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_column.MemberType == MemberSectionType.Prismatic; } }
        /// <summary>
        /// Null brace slots are skipped, so a bare column depends only on its own flanges.
        /// </summary>
        public bool AreSymmetricFlangesMembers { get { return m_column.SymmetricFlangesMember && m_braces.All(b => b == null || b.SymmetricFlangesMember); } }
        public IColumn Column { get { return m_column; } }
        public IBrace Brace1 { get { return m_braces[0]; } }
        public IBrace Brace2 { get { return m_braces[1]; } }
        /// <summary>
        /// Each flag is simply a null test on its slot.
        /// </summary>
        public bool HasBrace1 { get { return m_braces[0] != null; } }
        public bool HasBrace2 { get { return m_braces[1] != null; } }
        public IBrace[] Braces { get { return m_braces; } }
    }
}
