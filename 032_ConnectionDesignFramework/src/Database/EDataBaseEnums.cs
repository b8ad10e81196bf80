/*
 * Enumerations that filter and classify database entries and describe bolts, sections and
 * materials. The enums marked ComVisible with a fixed Guid are exposed to COM clients, so their
 * numeric values are part of that contract. In several enums many names share one number, so a
 * stored value identifies a number and not a single name.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Database
{
	/// <summary>
	/// These are consecutive codes, not bit flags, so combined filters get their own number. OR-ing
	/// I (1) with HSSRECT (2) gives 3, which is HSSCIRCLE, not I_HSSRECT (9).
	/// </summary>
	public enum SectionFilter
	{
		All = 0,
		I = 1,
		HSSRECT = 2,
		HSSCIRCLE = 3,
		L = 4,
		T2L = 5,
		T = 6,
		C = 7,
		I2C = 8,
		I_HSSRECT = 9,
		I_HSSRECT_HSSCIRCLE = 10,
		T_L = 11,
		L_T2L = 12,
		HSSRECT_HSSCIRCLE = 13,
		I_I2C_HSSRECT_HSSCIRCLE = 14,
		I_BUILTUPI = 15,
		I_BUILTUPI_T_BUILTUPT = 16,
		GUSSET_BRACE = 17,
		BUILTUPI = 18
	}

	public enum MaterialFilter
	{
		All = 0x00000,
		Steel = 0x00001,
		Concrete = 0x00002
	}

	public enum BoltFilter
	{
		All = 0x00000
	}

	public enum WeldFilter
	{
		All = 0x00000
	}

	public enum AnchorFilter
	{
		All = 0x00000
	}

	[Guid("5716F516-7E0C-40BD-AA81-3D910FB8F96E")]
	[ComVisible(true)]
	public enum DataBaseElementType
	{
		Section = 0,
		Material,
		Bolt,
		Weld,
		Anchor
	}

	[Guid("13B1846A-2D10-4461-B581-0FF614855498")]
	[ComVisible(true)]
	public enum SectionSize
	{
		eSmall,
		eMedium,
		eBig
	}

	[Guid("B8278EB6-26E0-4D4B-A17A-B2362813B5B1")]
	[ComVisible(true)]
	public enum SectionShapes
	{
		I,
		HSS_RECT,
		HSS_CIRC,
		L,
		T,
		C,
		I2C,
		T2L
	}

	[Guid("C605C583-CA0D-43FB-841B-1F9C88C94181")]
	[ComVisible(true)]
	public enum MaterialTypes
	{
		Steel,
		Concrete
	}

	/// <summary>
	/// Names from different grade families share values, for example Grade_400, A307, G4_6 and
	/// CLASS_4_6 are all 1. They compare equal, and ToString on such a value can return any one of
	/// the names.
	/// </summary>
	[Guid("38DA8E3B-5C03-4B57-A943-226C0603C0A3")]
	[ComVisible(true)]
	public enum BoltGrade
	{
		Grade_400 = 1,
		Grade_800=2,
		Grade_1000=3,
		Grade_800F=4,
		Grade_1000F=5,
		Grade_400_B = 6,
		Grade_500 = 7,
		Grade_500_B = 8,
		Grade_600 = 9,
		A307 = 1,
		A325 = 2,
		A490 = 3,
		F3043 = 4,
		G4_6 = 1,
		G8_8 = 2,
		G10_9 = 3,
		HSFG = 4, // Slip critical
		HIGHER_HSFG = 5, // Higher strength slip critical
		CLASS_4_6 = 1,
		CLASS_8_8 = 2,
		CLASS_10_9 = 3,
		CLASS_4_8 = 6,
		CLASS_5_6 = 7,
		CLASS_5_8 = 8,
		CLASS_6_8 = 9
	}

	[Guid("9BF9DAE6-E035-4E34-BAA2-8C733B59708A")]
	[ComVisible(true)]
	public enum BoltSlipClass
	{
		ClassNone = 0,
		// Surface conditions
		ClassA = 1, ClassB = 2, ClassC = 3, ClassD = 4, ClassE = 5, ClassF = 6,
		// Classes de fricción
		AISC_ClassA = 1, AISC_ClassB = 2,
		/// <summary>
		/// These standard-specific names are aliases of ClassA to ClassF. For example, BS_ClassA is
		/// 2, the same value as ClassB, and BS_ClassC is 1, the same as ClassA.
		/// </summary>
		BS_ClassA = 2, BS_ClassB = 3, BS_ClassC = 1, BS_ClassD = 4,
		GB_ClassA = 1, GB_ClassB = 5, GB_ClassC = 3, GB_ClassD = 6,
		EN_ClassA = 2, EN_ClassB = 3, EN_ClassC = 1, EN_ClassD = 4,
		IS_ClassA = 2, IS_ClassB = 5, IS_ClassC = 1, IS_ClassD = 4,
	}

	[Guid("370216B9-707D-47CA-97E3-FAB6B234CC0F")]
	[ComVisible(true)]
	public enum BoltThreads
	{
		None = 0,
		NotExcluded = 1,
		Excluded = 2
	}
}
