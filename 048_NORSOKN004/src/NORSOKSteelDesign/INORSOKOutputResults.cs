/*
 * Declares the dual COM interface through which clients read one member design summary. Every
 * member is a settable property, and CNORSOKOutputResults implements each one over a plain field.
 * For a dual interface the member order sets the vtable layout, so reordering or inserting members
 * changes what compiled clients call.
 */
using System;
using System.Runtime.InteropServices;
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	/// <summary>
	/// Interface to the Norsok Output Results.
	/// </summary>
	[Guid("2967D871-7C67-43a9-BE83-067919B69191")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INORSOKOutputResults
	{
		/// <summary>
		/// Overall governing force key and the capacities read at that key.
		/// </summary>
		int CriticalForceCount{get;set;}
		double CriticalRatio{get;set;}
		string CriticalReference{get;set;}
		double CriticalTensionCapacity{get;set;}
		double CriticalCompressionCapacity{get;set;}
		double Fy_By_Fcle{get;set;}
		double KL_RZ{get;set;}
		double KL_RY{get;set;}
		double CriticalBendingCapacity{get;set;}
		double CriticalShearCapacity{get;set;}
		double CriticalTorsionalShearCapacity{get;set;}
		double CriticalHoopStress{get;set;}
		double Sigma_psd{get;set;}

		/// <summary>
		/// Each check's ratio is paired with the force key it came from; a key of -1 marks a check
		/// that had no critical entry.
		/// </summary>
		double TensionRatio{get;set;}
		int TensionLoadUID{get;set;}
		double CompressionRatio{get;set;}
		int CompressionLoadUID{get;set;}
		double BendingRatio{get;set;}
		int BendingLoadUID{get;set;}
		double ShearRatio{get;set;}
		int ShearLoadUID{get;set;}
		double AxialBendRatio{get;set;}
		int AxialBendLoadUID{get;set;}
		string AxialBendReference{get;set;}
		double AxialBendHydroRatio{get;set;}
		int AxialBendHydroLoadUID{get;set;}
		double ShearBendingRatio{get;set;}
		int ShearBendingLoadUID{get;set;}

	}

}
