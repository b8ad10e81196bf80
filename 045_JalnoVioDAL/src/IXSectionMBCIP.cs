/*
 * Adds to IXSection double properties keyed by XSMBCIPPropType and an Int32 interior girder count.
 * Left and right exterior girders each have a presence flag, an MBCIPExtGirderType value and an
 * Int32 param bit code. Every bool is marshaled as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface IXSectionMBCIP : IXSection
	{

		double XSMBCIPProp(XSMBCIPPropType prop);


		void XSMBCIPProp(XSMBCIPPropType prop, double val);


		/// <summary>
		/// ParamBitCode, LeftParamBitCode and RiteParamBitCode are three separate Int32 values,
		/// each with its own setter.
		/// </summary>
		Int32 ParamBitCode();
		void ParamBitCode(Int32 code);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool LeftExtGirderPresent();
		void LeftExtGirderPresent([MarshalAs(UnmanagedType.U1)]bool TF);   
		MBCIPExtGirderType LeftExtGirderType();
		void LeftExtGirderType(JalnoVio.DAL.MBCIPExtGirderType type);   
		Int32 LeftParamBitCode();
		void LeftParamBitCode(Int32 code);   
		Int32 NumberOfInteriorGirders();
		void NumberOfInteriorGirders(Int32 num);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool RiteExtGirderPresent();
		void RiteExtGirderPresent([MarshalAs(UnmanagedType.U1)]bool TF);   
		MBCIPExtGirderType RiteExtGirderType();
		void RiteExtGirderType(JalnoVio.DAL.MBCIPExtGirderType type);   
		Int32 RiteParamBitCode();
		void RiteParamBitCode(Int32 code);   
		/// <summary>
		/// UseAsSlab and UseAsT are independent bool properties, and nothing in this interface
		/// makes them mutually exclusive.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		bool UseAsSlab();
		void UseAsSlab([MarshalAs(UnmanagedType.U1)]bool TF);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool UseAsT();
		void UseAsT([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
