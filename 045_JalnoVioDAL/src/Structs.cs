/*
 * Declares enums used by the section and connection interfaces, such as MatConcTypes and
 * MeasureTypes in ISSConnItem and MBCIPExtGirderType in IXSectionMBCIP.
 */
namespace JalnoVio.DAL
{
	public enum MatConcTypes
	{
		Normal,
		SandLightWeight,
		AllLightWeight
	};

	/// <summary>
	/// Only MeasureTypes pins its values explicitly, SKEWED to 0 and NORMAL to 1. The other enums
	/// number from 0 in declaration order, so reordering their members changes their integer
	/// values.
	/// </summary>
	public enum MeasureTypes 
	{ 
		SKEWED=0, 
		NORMAL=1
	};

	public enum LocationMethodTypes
	{
		Value,
		Percent
	};

	public enum LoadRefType 
	{ 
		Trapezoidal,
		Point,
		Diaphragm,
		Moment
	};

	public enum LoadTypes
	{
		DC,
		DD,
		DW,
		EH,
		EV,
		ES,
		LL,
		IM,
		CE,
		BR,
		PL,
		LS,
		EL,
		WA,
		WS,
		WL,
		FR,
		TU,
		CR,
		SH,
		TG,
		SE,
		EQ,
		IC,
		CT,
		CV,
		DL,
		ADL,
		LIN,
		LIP,
		CF,
		EP,
		B,
		SF,
		W,
		WWL,
		LF,
		RST,
		ICE,
		PS
	}

	public enum JackingTypes
	{
		Force,
		Percent
	};

	public enum JackingSideTypes
	{
		Left,
		Rite,
		Both
	};
	

	public enum MBCIPExtGirderType
	{
		Vertical,
		Slope,
		Chamfer,
		VerticalRound,
		SlopeRound
	};

	public enum LedgeTypes
	{
		LedgeN,
		LedgeM
	};
}
