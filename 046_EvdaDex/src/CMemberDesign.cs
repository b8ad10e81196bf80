/*
 * Base for a design over a left and a right member, both fixed at construction. Type M must
 * implement DC, so each member object is itself returned as its criteria.
 */
using ConnectionDesignFramework;

namespace EvdaDex
{
    public abstract class CMemberDesign<M,DC> : IMemberDesign<DC> where M: CFieldSpliceMember,DC where DC :ILRFDMemberDesignCriteria
	{
        private readonly M mMemberLeft;
        private readonly M mMemberRight;
        public CMemberDesign(M _MemberLeft,M _MemberRight)
        {
            mMemberLeft = _MemberLeft;
            mMemberRight = _MemberRight;
        }

        public DC CriteriaBeamLeft => mMemberLeft;

        public DC  CriteriaBeamRight => mMemberRight;
    }
}
