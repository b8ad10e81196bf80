/*
 * Extends the two-member design with splice-only data fixed at construction. SPL must derive from
 * CSpliceOnlyData and implement SPLDC, so that object is returned directly as the splice criteria.
 */
using ConnectionDesignFramework;

namespace EvdaDex
{
    public abstract class CSpliceOnlyDesign<M,DC,SPL,SPLDC> : CMemberDesign<M,DC>, ISpliceOnlyDesign<SPLDC>  where M : CFieldSpliceMember,DC where DC : ILRFDMemberDesignCriteria where SPL :CSpliceOnlyData,SPLDC where SPLDC : ILRFDSpliceOnlyDesignCriteria
	{
        private readonly SPL mSpliceOnlyData;

        public CSpliceOnlyDesign(M _memberLeft, M _memberRight, SPL _mSpliceData) : base(_memberLeft, _memberRight)
        {
            mSpliceOnlyData = _mSpliceData;
        }
        public SPLDC CriteriaSpliceOnly => mSpliceOnlyData;
    }
}
