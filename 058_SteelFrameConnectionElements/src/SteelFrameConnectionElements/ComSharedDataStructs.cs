/*
 * Declares enums shared by the connection model for anchors, base plates, braces, angles,
 * stiffeners and built-up flanges. Members without explicit values count from 0 in declaration
 * order, so inserting or reordering one changes the integer behind every later member. Enums
 * marked ComVisible with a Guid hand those integers to COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
	public enum AnchorReinforcementType
	{
		Primary,
		Supplementary
	}

	public enum AnchorTypes
	{
		Headed,
		HookedL,
		HookedJ
	}

	[ComVisible(true)]
	[Guid("488AEED6-D4FC-499E-B2F0-538ED3146F9C")]
	public enum AnchorHeadTypes
	{
		Square,
		HeavySquare,
		Hexagonal,
		HeavyHexagonal
	}

	public enum AnchorDiameterSize
	{
		D_1_4,
		D_3_8,
		D_1_2,
		D_5_8,
		D_3_4,
		D_7_8,
		D_1,
		D_1_1_8,
		D_1_1_4,
		D_1_3_8,
		D_1_1_2,
		D_1_3_4,
		D_2,
		/// <summary>
		/// D_1_4 through D_2 take 0 to 12, so M20 is 13; an inch size added before it shifts every
		/// metric value.
		/// </summary>
		M20, //Metric
		M24,
		M27,
		M30,
		M33,
		M36,
		M39,
		M42,
		M45,
		M48,
		M52,
		M56,
		M60,
		M64,
		M68,
		M72,
		M76,
		M80,
		M85,
		M90,
		M95,
		M100
	}

	public enum BasePlatePressureDistributionTypes
	{
		Uniform,
		Linear
	}

	public enum BasePlateAxis
	{
		Major,
		Minor
	}

	public enum BasePlateDesignAxisOption
	{
		/// <summary>
		/// None is -1, leaving Major 0, Minor 1, Both 2 and Biaxial 3, so
		/// default(BasePlateDesignAxisOption) is Major, not None.
		/// </summary>
		None = -1,
		Major = 0,
		Minor,
		Both,
		Biaxial
	}

	public enum BasePlateType
	{
		Plain,
		PlateStiffened,
		ChannelStiffened
	}

	public enum BasePlateAnchorsGeometry
	{
		None,
		Longitudinal,
		Transversal,
		Custom
	}

	public enum BasePlateAnchorsHookOrientation
	{
		Longitudinal,
		Transversal
	}

	public enum BasePlateAnchorsOptimization
	{
		MinDistToEdge,
		InitialPosition
	}

	public enum BasePlateShearLugOrientation
	{
		Longitudinal,
		Transversal,
		BothDirections
	}

	public enum ChevronPosition
	{
		Upper,
		Lower
	}

	/// <summary>
	///     This enum is to indicate all the existing braces on this model joint.
	/// </summary>
	[ComVisible(true)]
	[Guid("41DFB7AA-5800-490E-AFEF-DB66ED08BD39")]
	[Flags]
	public enum Braces
	{
		/// <summary>
		/// Powers of two so positions combine: _2 | _4 is 10, and HasFlag(_4) tests the fourth.
		/// </summary>
		_1 = 1,
		_2 = 2,
		_3 = 4,
		_4 = 8
	}

	public enum BracePosition
	{
		UpperRight,
		UpperLeft,
		LowerLeft,
		LowerRight
	}

	[ComVisible(true)]
	[Guid("C4D97C3A-67FD-46CD-AE32-E8D03D332E1C")]
	public enum BraceRotationAngle
	{
		/// <summary>
		/// Invalid is 0, so an unset field or default(BraceRotationAngle) reads as Invalid rather
		/// than Angle0.
		/// </summary>
		Invalid,
		Angle0,
		Angle90,
		Angle180,
		Angle270
	}

	public enum BearingStressCalcMethod
	{
		EffectiveArea,
		CompleteArea
	}

	public enum AngleLocation
	{
		Top,
		Side
	}

	[ComVisible(true)]
	[Guid("CC43AD3A-B318-4ECF-A4F6-8E26E64963A0")]
	public enum AngleType
	{
		Auxiliar,
		Connector,
		Member
	}

	public enum BasePlateLocationOnSupport
	{
		TopLeft,
		TopCenter,
		TopRight,
		CenterLeft,
		Center,
		CenterRight,
		BottomLeft,
		BottomCenter,
		BottomRight
	}

	public enum BracketConnectorTypes
	{
		Tee,
		Plate
	}

	public enum BeamFlangeStiffenerLocation
	{
		/// <summary>
		/// Both is 3, equal to Top | Bottom in bits, though the enum has no Flags attribute.
		/// </summary>
		None = 0,
		Top,
		Bottom,
		Both
	}

	public enum CapPlateStiffeners
	{
		/// <summary>
		/// Values 0 and 2 match the numbers in the names, so casting to int yields that number.
		/// </summary>
		ZeroStiffener = 0,
		TwoStiffener = 2
	}

	public enum BeamPosition
	{
		Right,
		Left
	}

	[ComVisible(true)]
	[Guid("1EE0A8B5-61C1-4D65-9D60-4AF9074161B5")]
	public enum BuiltUpIFlangePosition
	{
		/// <summary>
		/// None is 0 and therefore the default value.
		/// </summary>
		None,
		TopFlange,
		BottomFlange
	}
}
