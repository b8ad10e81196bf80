/*
 * Ties one LRFD06 member to the generic CMemberDesign base by supplying its designer and its
 * result container. The design code and result calculator received at construction are handed on
 * to the designer, together with this object and the forces.
 */
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFD06;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	internal class CLRFD06MemberDesign : CMemberDesign<CLRFD06Member, ILRFD06MemberDesignCriteria, ILRFDForce, ILRFDForceList, ILRFD06MemberDesignResults>, ILRFD06MemberDesign
	{
        private readonly CLRFD06Member mMember;
        private readonly ILRFD06DesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
		private CLRFD06Designer<CLRFD06Member> mDesigner;

        public CLRFD06MemberDesign(ILRFD06DesignCode DesignCode, IResultCalculator ResultManager, CLRFD06Member Member) : base(Member)
        {
            mMember = Member;
            mDesignCode = DesignCode;
            mResultCalculator = ResultManager;
        }

        #region class overrides
        protected override void CreateDesigners(List<CDesigner<CLRFD06Member, ILRFDForce, ILRFD06MemberDesignResults>> Designers, ILRFDForce Forces)
        {
            // Each call replaces the stored designer and adds exactly one designer to the list,
            // with this object passed as its owner.
            mDesigner = new CLRFD06Designer<CLRFD06Member>(mDesignCode, mResultCalculator, mMember, this, Forces);
            Designers.Add(mDesigner);
        }
        protected override ILRFD06MemberDesignResults CreateResults(ILRFDForceList Forces)
        {
            return new CLRFD06MemberDesignResults(Forces);
        }
        #endregion

    }
}
