namespace LRFD06
{
	using SteelDesignLibrary;
	using LRFDSteelDesignLibrary;

	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
	}
}
