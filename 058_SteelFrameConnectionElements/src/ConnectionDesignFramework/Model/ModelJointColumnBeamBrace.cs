/*
 * Models a column joint with optional beams on either side and up to four braces, for connection
 * design. The column is always created. Each beam exists only if its flag was set at construction,
 * and the braces fill a fixed four-slot array in flag order, any slot of which may be null.
 * Equality, the prismatic and symmetry checks, and the Has properties all treat a null member as
 * absent. The joint is assigned a gusset combined connection class.
 */
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A column with beams on either side and up to four braces (flags _1 to _4 of Braces: upper
    /// right, upper left, lower left, lower right).
    /// </summary>
    public class ModelJointColumnBeamBrace : SteelFrameModelJoint, IModelJointColumnBeamBrace
    {
        private readonly Column m_column;
        /// <summary>
        /// Stays null unless HasRightBeam was true at construction; the left beam follows
        /// HasLeftBeam the same way.
        /// </summary>
        private readonly Beam m_rightBeam;
        private readonly Beam m_leftBeam;
        private readonly Brace[] m_braces;
        /// <summary>
        /// Defaults to false and is set only through HasRestraint. Equals compares it before any
        /// member.
        /// </summary>
        private bool m_hasRestraint;

        public ModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, Braces Braces, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            if (HasRightBeam)
                m_rightBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            if (HasLeftBeam)
                m_leftBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            // Always four slots, in the order _1 to _4, so Brace1 to Brace4 index them directly
            // even when some are null.
            m_braces = new[]
            {
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._1, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._2, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._3, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._4, LoadsData.LoadsCount, connectionDatabase)
            };
        }

        public override JointType JointType
        {
            get { return JointType.ColumnBeamBraces; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointColumnBeamBrace))
                return false;
            var Other = Joint as IModelJointColumnBeamBrace;
            // Comparison stops at the first mismatch: restraint, column, right beam, left beam,
            // braces.
            if (m_hasRestraint != Other.HasRestraint)
                return false;
            if (!m_column.Equals(Other.Column, ComparisonMethod))
                return false;
            // The beams must be present on the same sides. For example, if this joint has a right
            // beam and the other has none, the first test fails. If both are null, the check
            // passes; if both exist, they must be equal.
            if ((m_rightBeam == null) != (Other.RightBeam == null) || (m_rightBeam != null && !m_rightBeam.Equals(Other.RightBeam, ComparisonMethod)))
                return false;
            if ((m_leftBeam == null) != (Other.LeftBeam == null) || (m_leftBeam != null && !m_leftBeam.Equals(Other.LeftBeam, ComparisonMethod)))
                return false;
            // The brace arrays are compared only after the column and both beam sides match.
            return BracesEqual(m_braces, Other.Braces, ComparisonMethod);
        }

        /// <summary>
        /// The braces meet on gussets; the beams alone make a combined connection.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Shares the gusset combined assigner with the column base joint.
            return CreateGussetCombinedAssigner(ConnectionClassTemplates);
        }

        public bool AreMembersPrismatic
        {
            get
            {
                // A missing beam does not make the joint non-prismatic, and braces are not checked
                // at all.
                return m_column.MemberType == MemberSectionType.Prismatic
                    && (m_rightBeam == null || m_rightBeam.MemberType == MemberSectionType.Prismatic)
                    && (m_leftBeam == null || m_leftBeam.MemberType == MemberSectionType.Prismatic);
            }
        }

        public bool AreSymmetricFlangesMembers
        {
            get
            {
                // Unlike the prismatic check, braces count here, and a null slot is skipped.
                return m_column.SymmetricFlangesMember
                    && (m_rightBeam == null || m_rightBeam.SymmetricFlangesMember)
                    && (m_leftBeam == null || m_leftBeam.SymmetricFlangesMember)
                    && m_braces.All(b => b == null || b.SymmetricFlangesMember);
            }
        }

        /// <summary>
        /// The beams frame into the column web (a transversal column), where their end plates are
        /// bolted to the web.
        /// </summary>
        public bool IsBoltedEndPlateToColumnWeb { get { return m_column.ColumnOrientation == SupportOrientation.Transversal; } }

        /// <summary>
        /// RightBeam and LeftBeam may be null; check HasRightBeam and HasLeftBeam first.
        /// </summary>
        public IColumn Column { get { return m_column; } }
        public IBeam RightBeam { get { return m_rightBeam; } }
        public IBeam LeftBeam { get { return m_leftBeam; } }
        /// <summary>
        /// Each Has flag is simply a null test on the beam field or brace slot it names.
        /// </summary>
        public bool HasRightBeam { get { return m_rightBeam != null; } }
        public bool HasLeftBeam { get { return m_leftBeam != null; } }
        public IBrace Brace1 { get { return m_braces[0]; } }
        public IBrace Brace2 { get { return m_braces[1]; } }
        public IBrace Brace3 { get { return m_braces[2]; } }
        public IBrace Brace4 { get { return m_braces[3]; } }
        /// <summary>
        /// Each of these tests one slot of the brace array. For example, only brace 3 present makes
        /// HasBrace3 true and the others false.
        /// </summary>
        public bool HasBrace1 { get { return m_braces[0] != null; } }
        public bool HasBrace2 { get { return m_braces[1] != null; } }
        public bool HasBrace3 { get { return m_braces[2] != null; } }
        public bool HasBrace4 { get { return m_braces[3] != null; } }
        public IBrace[] Braces { get { return m_braces; } }
        /// <summary>
        /// Only this setter changes the value; the constructor leaves it false.
        /// </summary>
        public bool HasRestraint { get { return m_hasRestraint; } set { m_hasRestraint = value; } }
    }
}
