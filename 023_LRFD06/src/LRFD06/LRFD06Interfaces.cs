/*
 * Declares the contracts for LRFD member design and what it reports. ILRFD06MemberDesign closes
 * the library's generic IMemberDesign over this package's criteria, force, force list and results
 * types, so an implementation needs no further type arguments. The other interfaces expose
 * Appendix A6 and B6 intermediate results and B6 capacities as get-only list properties, so
 * callers can read each list but cannot replace it through these interfaces.
 */
using SteelDesignLibrary;

namespace LRFD06
{
	/// <summary>
	/// Designs a member for a force list under the LRFD criteria.
	/// </summary>
	public interface ILRFD06MemberDesign : IMemberDesign<ILRFD06MemberDesignCriteria, LRFDSteelDesignLibrary.ILRFDForce, LRFDSteelDesignLibrary.ILRFDForceList, ILRFD06MemberDesignResults>
	{
	}
	/// <summary>
	/// One list per overall B6.2 subcheck, 1 through 6; the B6 capacity lists are named by equation
	/// and exist only for subchecks 1, 2, 4 and 5.
	/// </summary>
	public interface ILRFD06AppendixB6IntermediateResults
	{
		IIntermediateResultList OverallCheck_B_6_2_1 { get; }
		IIntermediateResultList OverallCheck_B_6_2_2 { get; }
		IIntermediateResultList OverallCheck_B_6_2_3 { get; }
		IIntermediateResultList OverallCheck_B_6_2_4 { get; }
		IIntermediateResultList OverallCheck_B_6_2_5 { get; }
		IIntermediateResultList OverallCheck_B_6_2_6 { get; }
	}
	/// <summary>
	/// Five overall checks come in pairs, a check list and a _Ratio list; OverallCheck_6_1 and the
	/// non-compact web check 6_2_2 have no ratio list.
	/// </summary>
	public interface ILRFD06AppendixA6IntermediateResults
	{
		IIntermediateResultList M0 { get; }
		IIntermediateResultList M1 { get; }
		IIntermediateResultList M2 { get; }
		IIntermediateResultList CbMoments { get; }
		IIntermediateResultList OverallCheck_6_1 { get; }
		IIntermediateResultList OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1 { get; }
		IIntermediateResultList OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio { get; }
		IIntermediateResultList OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2 { get; }
		IIntermediateResultList OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio { get; }
		IIntermediateResultList OverallCheckSectionsContBracedCompFlanges_6_1_3 { get; }
		IIntermediateResultList OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio { get; }
		IIntermediateResultList OverallCheckSectionsContBracedTensFlanges_6_1_4 { get; }
		IIntermediateResultList OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio { get; }
		IIntermediateResultList OverallCheckCompactWebSectionQualification_6_2_1 { get; }
		IIntermediateResultList OverallCheckCompactWebSectionQualification_6_2_1_Ratio { get; }
		IIntermediateResultList Rpc { get; }
		IIntermediateResultList Rpt { get; }
		IIntermediateResultList OverallCheckNonCompactWebSectionQualification_6_2_2 { get; }
		IIntermediateResultList Mnc { get; }
		IIntermediateResultList MncLateralTorsion { get; }
		IIntermediateResultList Mnt { get; }
		IIntermediateResultList PhiMncResult { get; }
		IIntermediateResultList PhiMncLocalResult { get; }
		IIntermediateResultList PhiMncLateralTorsionResult { get; }
		IIntermediateResultList PhiMntResult { get; }
		IIntermediateResultList PhiRpcMycResult { get; }
		IIntermediateResultList PhiRptMytResult { get; }
		IIntermediateResultList DcpTwResult { get; }
		IIntermediateResultList LambdaPwDcpResult { get; }
		IIntermediateResultList LambdaPwDcResult { get; }
		IIntermediateResultList LambdaRwResult { get; }
		IIntermediateResultList LambdaWResult { get; }
		IIntermediateResultList LrResult { get; }
		IIntermediateResultList LpResult { get; }
		IIntermediateResultList FcrResult { get; }
		IIntermediateResultList JResult { get; }
		IIntermediateResultList RtResult { get; }
	}
	/// <summary>
	/// Adds to ICapacities one list per B6.2 equation checked, seven in all, named by subcheck and
	/// equation number; for example, Check_B_6_2_4_1 is the first equation under subcheck 4.
	/// </summary>
	public interface ILRFD06AppendixB6Capacities : ICapacities
	{
		ICapacityList Check_B_6_2_1_1 { get; }
		ICapacityList Check_B_6_2_1_2 { get; }
		ICapacityList Check_B_6_2_1_3 { get; }
		ICapacityList Check_B_6_2_2_1 { get; }
		ICapacityList Check_B_6_2_2_2 { get; }
		ICapacityList Check_B_6_2_4_1 { get; }
		ICapacityList Check_B_6_2_5_1 { get; }
	}
}
