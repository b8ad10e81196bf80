using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LFD2002
{
	/// <summary>
	/// Wraps one member, and each call to CreateDesigners adds one designer for each force.
	/// </summary>
	internal class CLFD2002MemberDesign : CMemberDesign<CLFD2002Member, ILFD2002MemberDesignCriteria, ILRFDForce, ILRFDForceList, ILFD2002MemberDesignResults>, ILFD2002MemberDesign
	{
		private readonly CLFD2002Member mMember;

		private readonly ILFD2002DesignCode mDesignCode;
		private readonly IResultCalculator mResultCalculator;

		CLFD2002Designer<CLFD2002Member> mDesigner;

		public CLFD2002MemberDesign(ILFD2002DesignCode DesignCode, IResultCalculator ResultManager, CLFD2002Member Member):base(Member)
		{
			mMember = Member;

			mDesignCode = DesignCode;
			mResultCalculator = ResultManager;
		}

		/// <summary>
		/// The member builds its composite sections when it is created, before the slab and deck
		/// reinforcement criteria can be set; they are built again from the criteria as set.
		/// </summary>
		protected override void SetupDesign()
		{
			if (mMember is CLFD2002MemberIWeldedCovers member)
			{
				member.SetSection((SteelSectionsLibrary.ISectionIWeldedWithCoverPlates)member.SectionSteelOnly);
			}
		}

		/// <summary>
		/// mDesigner is overwritten on every call, so it always holds the designer for the last
		/// force passed in.
		/// </summary>
		protected override void CreateDesigners(List<CDesigner<CLFD2002Member, ILRFDForce, ILFD2002MemberDesignResults>> Designers, ILRFDForce Force)
		{
			mDesigner = new CLFD2002Designer<CLFD2002Member>(mDesignCode, mResultCalculator, mMember, this, Force);
			Designers.Add(mDesigner);
		}
		/// <summary>
		/// The results object is built from the whole force list.
		/// </summary>
		protected override ILFD2002MemberDesignResults CreateResults(ILRFDForceList Forces)
		{
			return new CLFD2002MemberDesignResults(Forces);
		}
	}
}
