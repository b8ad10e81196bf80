/*
 * Adds properties keyed by XSHollowCorePropType, with separate double and Int32 getter and setter
 * pairs.
 */
using System;


namespace JalnoVio.DAL
{
	public interface IXSectionHollowCore : IXSection
	{
		double XSHollowCoreProp(XSHollowCorePropType prop);
		void XSHollowCoreProp(XSHollowCorePropType prop, double val);   
		Int32 XSHollowCorePropInt(XSHollowCorePropType prop);
		void XSHollowCorePropInt(XSHollowCorePropType prop, Int32 val);   
	}
}
