/*
 * Adds properties keyed by XSPolyPropType with separate double and Int32 accessor pairs, plus a
 * HasRadius flag marshaled as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface IXSectionPolygon : IXSection
	{
		double XSPolyProp(XSPolyPropType prop);

		
		void XSPolyProp(XSPolyPropType prop, double val);		
		Int32 XSPolyPropInt(XSPolyPropType prop);

		
		void XSPolyPropInt(XSPolyPropType prop, Int32 val);

		[return:MarshalAs(UnmanagedType.U1)]
		bool HasRadius();
		void HasRadius([MarshalAs(UnmanagedType.U1)]bool TF);   
		
	}
}
