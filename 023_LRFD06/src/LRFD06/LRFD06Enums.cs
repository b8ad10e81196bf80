/*
 * Declares the value sets the design code shares: flexure sign, connection, member and shape
 * kinds, fatigue categories and types, limit states, load types and locations, stiffener web
 * classes, and references to specification articles and equations. Most enums take implicit values
 * from 0 in declared order, so their integer values depend on member position. A few fix values
 * explicitly: EFlexureType encodes a sign, EEndConnectionTypeCF counts from 1, and
 * ELRFDLoadCombination borrows its values from ELoadType so that a combination and a load type can
 * share an index.
 */
namespace LRFD06
{
	public enum EFlexureType
	{
		/// <summary>
		/// Values carry the sign of the bending: Negative is -1, Positive is 1, and Unknown sits at
		/// 0, which is also the value a field of this type holds before it is assigned.
		/// </summary>
		Unknown = 0,
		Negative = -1,
		Positive = 1
	}
	public enum EConnectionLegTypeCF
	{
		LongerLeg,
		ShorterLeg
	}
	public enum ECrossframeConnectionType
	{
		Welded,
		Bolted
	}
	public enum ECurrentCasePTFFactor
	{
		Case_I,
		Case_II,
		Case_III
	}
	public enum EDesignChecksType
	{
		FullChecks,
		BasicComputations
	}
	/// <summary>
	/// Numbering starts at 1, so 0, the default of an unassigned field, names no member; Uknown is
	/// 4 rather than 0.
	/// </summary>
	public enum EEndConnectionTypeCF
	{
		BoltedAndWeldedAtBothEnds = 1,
		PinnedAtBothEnds = 2,
		SingleAngleMember = 3,
		Uknown = 4
	}
	public enum EFatigueDetailCategory
	{
		/// <summary>
		/// Undefined is the last member, with value 10; a member added before it shifts that value.
		/// </summary>
		A,
		B,
		B_Prim,
		C,
		C_Prim,
		D,
		E,
		E_Prim,
		M164_A325_BoltsAxialTension,
		M253_A490_BoltsAxialTension,
		Undefined
	}
	public enum EFatigueType
	{
		/// <summary>
		/// Only the first value is fixed and the rest follow it, so Fatigue_II_FinitLife is 1 and
		/// Undefined is 2.
		/// </summary>
		Fatigue_I_InfiniteLife = 0,
		Fatigue_II_FinitLife,
		Undefined
	}
	public enum EForceType
	{
		Tension,
		Shear,
		Torsion,
		Bearing,
		Compression,
		Flexure
	}
	public enum EHighwayType
	{
		RuralInterstate,
		UrbanInterstate,
		OtherRural,
		OtherUrban
	}
	public enum EHoleTypeCF
	{
		Punched,
		Drilled
	}
	public enum ELimitState
	{
		/// <summary>
		/// Thirteen members with implicit values 0 to 12; Strength_1 is 0, Service_1 is 5 and
		/// Fatigue_1 is 9.
		/// </summary>
		Strength_1 ,
		Strength_2 ,
		Strength_3 ,
		Strength_4 ,
		Strength_5 ,
		Service_1  ,
		Service_2  ,
		Service_3  ,
		Service_4  ,
		Fatigue_1  ,
		Fatigue_2  ,
		Construction,
		Permanent_Loads
	}
	public enum ELoadType
	{
		DC1,
		DC2,
		DW,
		LL_I_P,
		LL_I_M,
		WIND,
		TEMPERATURE,
		PEDESTRIAN,
		/// <summary>
		/// Not a load: with implicit values DC1 through PEDESTRIAN are 0 to 7, so this member
		/// equals 8, the number of load types, and it stays correct only while it is kept last.
		/// </summary>
		ELOADTYPE_COUNT
	}
	public enum ELongitStiffFlangeRef
	{
		BottomFlange,
		TopFlange
	}
	public enum ELongitudinalStiffenerWebClass
	{
		LongStiffened,
		NotLongStiffened,
		NoWebEndBucklingCapacity
	}
	public enum EMemberLineType
	{
		Straight,
		Curved
	}
	public enum EMemberRankCF
	{
		PrimarySubjectToStressReversal = 0,
		PrimaryNOTSubjectToStressReversal = 1,
		Secondary = 2
	}
	public enum EMemberType
	{
		SimpleSpanGirder,
		ContinuousGirderNearInteriorSupport,
		ContinuousGirderNotNearInteriorSupport,
		CantileverGirder,
		OrthotopicDeckPlateWheelLoadConnection,
		Truss,
		Transverse
	}
	public enum EModelType
	{
		Normal,
		StrutAndTie
	}
	public enum EMemberTypeCF
	{
		CrossFrame,
		BearingStiffner
	}
	public enum EPmControllingCase
	{
		/// <summary>
		/// Case_Unknown takes 0, so each Case_n has the integer value n; for example, Case_3 is 3.
		/// </summary>
		Case_Unknown,
		Case_1,
		Case_2,
		Case_3,
		Case_4,
		Case_5,
		Case_6,
		Case_7
	}
	public enum EShapeTypeMemberCF
	{
		I,
		StemT,
		FlangeT,
		Channel,
		SingleAngle,
		Plate, 
		Web,
		CircularTube,
		Angle
	}
	public enum EShearConnectionType
	{
		Stud,
		Channel,
		Generic
	}
	public enum ESteelType
	{
		Reinforced,
		Prestressed 
	}
	public enum ETransversalStiffenerWebClass
	{
		Stiffened,
		Unstiffened,
		NoShearCapacity
	}
	public enum ELRFD06Reference
	{
		/// <summary>
		/// Values are implicit from 0 in declared order, and the list is not sorted by article; for
		/// example, ART_6_10_1_10_1 comes before EQ_6_10_1_9_2_1. Inserting or moving a member
		/// changes the value of every member after it, so add new ones at the end if values are
		/// stored or compared as integers.
		/// </summary>
		EQ_6_10_1_1_1_B,
		ART_6_10_1_6,
		EQ_6_10_1_6_1,
		EQ_6_10_1_6_2,
		EQ_6_10_1_6_3,
		EQ_6_10_1_6_4,
		EQ_6_10_1_6_5,
		ART_6_10_1_7,
		ART_6_10_1_9_1,
		EQ_6_10_1_9_1_1,
		EQ_6_10_1_9_1_2,
		ART_6_10_1_9_2,
		ART_6_10_1_10_1,
		EQ_6_10_1_9_2_1,
		EQ_6_10_1_9_2_2,
		EQ_6_10_1_10_1_1,
		EQ_6_10_1_10_1_2,
		ART_6_10_1_10_2,
		EQ_6_10_1_10_2_3,
		EQ_6_10_10_1_3,
		EQ_6_10_10_1_4,
		EQ_6_11_1_1,
		EQ_6_10_1_9_3_1_PennDOTDM,
		EQ_6_10_2_1_1_1,
		EQ_6_10_2_1_2_1,
		EQ_6_10_2_2_1,
		EQ_6_10_2_2_2,
		EQ_6_10_2_2_3,
		EQ_6_10_2_2_4,
		EQ_6_11_2_1_1,
		EQ_6_11_2_1_2_1,
		EQ_6_11_2_1_3_1,
		EQ_6_11_2_2_1,
		EQ_6_11_2_2_2,
		EQ_6_11_2_2_3,
		EQ_6_11_2_3,
		EQ_6_10_3_2_1_1,
		EQ_6_10_3_2_1_2,
		EQ_6_10_3_2_1_2_FLB,
		EQ_6_10_3_2_1_2_LTB,
		EQ_6_10_3_2_1_3,
		EQ_6_10_3_2_2_1,
		EQ_6_10_3_2_3_1,
		EQ_6_10_3_3_1,
		ART_6_10_3_2_4,
		EQ_6_11_3_2_1,
		EQ_6_11_3_2_2,
		EQ_6_11_3_2_3,
		EQ_6_11_3_2_4,
		EQ_6_11_3_2_5,
		EQ_6_11_3_3_1,
		EQ_6_10_4_2_2_1,
		EQ_6_10_4_2_2_2,
		EQ_6_10_4_2_2_3,
		EQ_6_10_4_2_2_3_TOP_FLANGE,
		EQ_6_10_4_2_2_3_BOTTOM_FLANGE,
		EQ_6_10_4_2_2_4,
		EQ_6_10_5_3_1,
		EQ_3_6_1_4_2_1,
		ART_6_6_1_2_2,
		ART_6_6_1_2_3,
		ART_6_6_1_2_5,
		EQ_6_10_10_1_2_1,
		EQ_6_10_10_1_2_2,
		EQ_6_10_10_1_2_3,
		EQ_6_10_10_1_2_4,
		EQ_6_10_10_1_2_5,
		EQ_6_10_10_2_1,
		EQ_6_10_10_2_2,
		EQ_6_10_10_2_3,
		EQ_6_10_10_2_4,
		EQ_6_10_10_2_5,
		EQ_6_10_10_2_6,
		EQ_6_10_10_3_1,
		EQ_DGBGB_A6,
		EQ_DGBGB_A7,
		ART_6_10_6_2,
		ART_6_10_6_2_2,
		ART_6_10_6_2_3,
		EQ_6_10_6_2_3_1,
		EQ_6_10_6_2_3_2,
		EQ_6_10_10_4_1_1,
		EQ_6_10_10_4_1_2,
		EQ_6_10_10_4_2_1,
		EQ_6_10_10_4_2_2,
		EQ_6_10_10_4_2_3,
		EQ_6_10_10_4_2_4,
		EQ_6_10_10_4_2_5,
		EQ_6_10_10_4_2_6,
		EQ_6_10_10_4_2_7,
		EQ_6_10_10_4_2_8,
		EQ_6_10_10_4_2_9,
		EQ_6_10_10_4_3_1,
		EQ_6_10_10_4_3_2,
		ART_6_11_6_2_2,
		EQ_6_10_7_1_1_1,
		EQ_6_11_7_1_1_1,
		ART_6_10_7_1_2,
		EQ_6_10_7_1_2_1,
		EQ_6_10_7_1_2_2,
		EQ_6_10_7_1_2_3,
		EQ_6_10_7_2_1_1,
		EQ_6_10_7_2_1_2,
		EQ_6_10_7_2_2_1,
		EQ_6_10_7_2_1_CHECK_FSLAB,
		EQ_6_10_7_2_2_2,
		EQ_6_10_7_3_1,
		EQ_6_11_7_2_2_1,
		EQ_6_11_7_2_2_2,
		EQ_6_11_7_2_1_1,
		EQ_6_11_7_2_1_2,
		EQ_6_11_7_2_2_3,
		EQ_6_11_7_2_2_4,
		EQ_6_11_7_2_2_6,
		EQ_6_11_7_2_2_7,
		EQ_6_10_8_1_1_1,
		EQ_6_10_8_1_1_1_FLB,
		EQ_6_10_8_1_1_1_LTB,
		EQ_6_10_8_1_2_1,
		EQ_6_10_8_1_3_1,
		EQ_6_10_8_2_2_1,
		EQ_6_10_8_2_2_2,
		EQ_6_10_8_2_2_3,
		EQ_6_10_8_2_2_4,
		EQ_6_10_8_2_2_5,
		EQ_6_10_8_2_3_NONPRIS,
		EQ_6_10_8_2_3_1,
		EQ_6_10_8_2_3_2,
		EQ_6_10_8_2_3_3,
		EQ_6_10_8_2_3_4,
		EQ_6_10_8_2_3_5,
		EQ_6_10_8_2_3_6,
		EQ_6_10_8_2_3_7,
		EQ_6_10_8_2_3_8,
		EQ_6_10_8_2_3_9,
		EQ_6_10_8_2_3_10,
		EQ_6_10_8_2_3_11,
		EQ_6_10_8_3_1,
		EQ_D_6_4_1_2,
		EQ_D_6_4_1_4,
		EQ_6_11_8_1_1_1,
		EQ_6_11_8_1_2_1,
		EQ_6_11_8_2_2_1,
		EQ_6_11_8_2_2_2,
		EQ_6_11_8_2_2_3,
		EQ_6_11_8_2_2_4,
		EQ_6_11_8_2_2_5,
		EQ_6_11_8_2_2_6,
		EQ_6_11_8_2_2_7,
		EQ_6_11_8_2_2_8,
		EQ_6_11_8_2_2_9,
		EQ_6_11_8_2_2_10,
		EQ_6_11_8_2_2_11,
		EQ_6_11_8_2_2_12,
		EQ_6_11_8_2_2_13,
		EQ_6_11_8_2_3,
		EQ_6_11_8_2_3_1,
		EQ_6_11_8_2_3_2,
		EQ_6_11_8_2_3_3,
		EQ_6_11_8_3_1,
		EQ_6_10_2_1_1,
		EQ_6_10_2_1_2,
		EQ_6_10_9_1_1,
		ART_D_6_10_9_2,
		EQ_6_10_9_2_1,
		EQ_6_10_9_2_2,
		EQ_6_10_9_3_2_1,
		EQ_6_10_9_3_2_2,
		EQ_6_10_9_3_2_3,
		EQ_6_10_9_3_2_4,
		EQ_6_10_9_3_2_5,
		EQ_6_10_9_3_2_6,
		EQ_6_10_9_3_2_7,
		EQ_6_10_9_3_2_8,
		EQ_6_10_9_3_3_1,
		EQ_6_10_9_3_3_2,
		MBE_4_2_1_1,
		ART_A_6_1,
		ART_A_6_1_1,
		ART_A_6_1_2,
		ART_A_6_1_3,
		ART_A_6_1_4,
		ART_A_6_2_1,
		EQ_A_6_2_1_4,
		EQ_A_6_2_1_5,
		ART_A_6_2_2,
		EQ_A_6_2_2_4,
		EQ_A_6_2_2_5,
		EQ_A_6_3_2_1,
		EQ_A_6_3_2_2,
		ART_A_6_3_3,
		EQ_A_6_3_3_1,
		EQ_A_6_3_3_2,
		EQ_A_6_3_3_3,
		EQ_A_6_3_3_6,
		EQ_A_6_3_3_7,
		EQ_A_6_3_3_11,
		EQ_A_6_3_3_12,
		EQ_A_6_4_1,
		ART_B_6_2_1,
		EQ_B_6_2_1_1,
		EQ_B_6_2_1_2,
		EQ_B_6_2_1_3,
		ART_B_6_2_2,
		EQ_B_6_2_2_1,
		EQ_B_6_2_2_2,
		ART_B_6_2_3,
		ART_B_6_2_4,
		EQ_B_6_2_4_1,
		ART_B_6_2_5,
		EQ_B_6_2_5_1,
		ART_B_6_2_6,
		TABLE_D_6_1_1,
		TABLE_D_6_1_2,
		ART_D_6_2_1,
		ART_D_6_2_2,
		EQ_D_6_2_2_2,
		ART_D_6_2_3,
		EQ_D_6_3_1_1,
		ART_D_6_3_2,
		EQ_D_6_3_2_1,
		EQ_D_6_3_2_2,
		EQ_D_6_3_2_4,
		EQ_6_9_2_1_1,
		ART_6_9_3,
		EQ_6_9_4_1_1_1,
		EQ_6_9_4_1_1_2,
		EQ_6_9_4_1_2_1,
		EQ_6_9_4_2_1_1,
		EQ_6_9_4_4_1,
		EQ_6_9_4_4_2,
		EQ_6_9_4_4_3,
		EQ_6_9_4_4_4,
		EQ_6_8_2_1_1,
		EQ_6_8_2_1_2,
		ART_6_8_2_2,
		ART_6_8_3,
		ART_6_8_4,
		EQ_6_10_9_3_3_4,
		EQ_6_10_9_3_3_7
	}
	/// <summary>
	/// The special fatigue checks (6.10.5.3) read the unfactored permanent load effects from the
	/// first three slots and the fatigue live load, positive and negative, from the next two.
	/// </summary>
	public enum ELRFDLoadCombination
	{
		/// <summary>
		/// Each member takes the integer value of the named ELoadType member, so the five
		/// combinations occupy load indices 0 to 4; for example, Fatigue_CombB equals LL_I_M, which
		/// is 4.
		/// </summary>
		StrengthI_LLIM = ELoadType.DC1,
		StrengthII = ELoadType.DC2,
		StrengthIII = ELoadType.DW,
		Fatigue_CombA = ELoadType.LL_I_P,
		Fatigue_CombB = ELoadType.LL_I_M
	}
	/// <summary>
	/// One name for each of the eight slots, so that every slot can be cleared in turn.
	/// </summary>
	public enum ELocation
	{
		I,
		I_Avg,
		I_Max,
		J,
		J_Avg,
		J_Max,
		K,
		L
	}
}
