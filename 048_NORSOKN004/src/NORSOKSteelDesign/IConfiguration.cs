/*
 * Declares a read-only version number and a settable current unit system.
 */
using System;
using UnitConversions;
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	public interface IConfiguration
	{
		double Version{get;}
		EUnits CurrentUnits{get;set;}
	}
}
