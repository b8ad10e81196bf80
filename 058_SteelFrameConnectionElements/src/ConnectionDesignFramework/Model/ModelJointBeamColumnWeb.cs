/*
 * Models a joint where a beam frames into a column web. It holds one column and one beam, plus an
 * opposite beam only when the constructor is asked for one, and each member is sized to the
 * joint's load count. Equality checks the fixed flag, the beam and the column. Assigners are
 * created through the base class's combined shear-moment path.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
    {
    public class ModelJointBeamColumnWeb : SteelFrameModelJoint, IModelJointBeamColumnWeb
        {
        private readonly Column m_column;
        private readonly Beam m_beam;
        private readonly Beam m_oppositeBeam;
        private bool m_isFixed;

        public ModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam, IConnectionDatabase connectionDatabase, SteelFrameConnectionElements.SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
            {
            m_column = new Column(LoadsData.LoadsCount, connectionDatabase);
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            // Without an opposite beam the field stays null, so OppositeBeam returns null and
            // HasOppositeConnection reports false. Callers should check the flag before using the
            // member.
            if (HasOppositeBeam)
                m_oppositeBeam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            }

        public override SteelFrameConnectionElements.JointType JointType
            {
            get { return SteelFrameConnectionElements.JointType.BeamToColumnWeb; }
            }

        /// <summary>
        /// Only the fixed flag, the beam and the column are compared, so two joints that differ
        /// only in their opposite beam compare equal. The joint ID is not part of the comparison
        /// either.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
            {
            if (!(Joint is IModelJointBeamColumnWeb))
                return false;
            var Other = Joint as IModelJointBeamColumnWeb;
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
            return CreateShearMomentCombinedAssigner(ConnectionClassTemplates);
            }

        /// <summary>
        /// Both members must be prismatic. A prismatic column with a non-prismatic beam gives
        /// false.
        /// </summary>
        public bool AreMembersPrismatic { get {return m_column.MemberType == SteelFrameConnectionElements.MemberSectionType.Prismatic
                                                            && m_beam.MemberType == SteelFrameConnectionElements.MemberSectionType.Prismatic;} }
        public bool AreSymmetricFlangesMembers { get {return m_column.SymmetricFlangesMember && m_beam.SymmetricFlangesMember;} }
        public IColumn Column { get { return m_column; } }
        public IBeam Beam { get { return m_beam; } }
        public IBeam OppositeBeam { get { return m_oppositeBeam; } }
        public bool HasOppositeConnection { get { return !(m_oppositeBeam is null); } }
        /// <summary>
        /// IsFixed can be changed at any time after construction, and a change affects the result
        /// of Equals.
        /// </summary>
        public bool IsFixed { get { return m_isFixed; } set { m_isFixed = value; } }
        }
    }
