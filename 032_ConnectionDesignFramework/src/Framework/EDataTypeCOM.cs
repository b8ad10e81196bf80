/*
 * COM-visible list of data type categories with explicit values 0 through 25. COM clients use it
 * to read the DataTypeCOM of checks and intermediate results, because their DataType property is
 * hidden from COM. None is 25, the last value, not 0. Renumbering existing entries would change
 * what numbers already held by COM clients mean.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using System.Runtime.InteropServices;
using System.Web;
using Bentley.SXPlatform.Core.DataRepository;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[Guid("B6DE13F0-41F3-4E1B-920A-D97521C9C97E")]
	public enum EDataTypeCOM
	{
		LargeLength						= 0,
		SmallLength						= 1,
		SmallArea						= 2,
		MaterialStrength				= 3,
		UnitaryWeigth					= 4,
		TraslationStiffener				= 5,
		RotationStiffener				= 6,
		PointLoad						= 7,
		DistributedLoad					= 8,
		SurfaceLoad						= 9,
		Stress							= 10,
		SoilPressure					= 11,
		Moment							= 12,
		Deflection						= 13,
		LargeLength2					= 14,
		LargeLength3					= 15,
		SmallLength2					= 16,
		SmallLength3					= 17,
		SmallLength4					= 18,
		SmallLength6					= 19,
		Moment_LargeLength				= 20,
		PointLoad_LargeLength			= 21,
		PointLoad_SmallLength			= 22,
		SmallArea_LargeLength			= 23,
		Angle							= 24,
		None							= 25
	}
}
