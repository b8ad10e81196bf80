/*
 * Adds properties keyed by XSCellularConcreteBoxPropType, with one getter and setter pair for
 * double values and another pair for Int32 values.
 */
using System;

namespace JalnoVio.DAL
{
	public interface IXSectionCellularConcreteBox : IXSection
	{		
		double XSCellularConcreteBoxProp(XSCellularConcreteBoxPropType prop);		
		void XSCellularConcreteBoxProp(XSCellularConcreteBoxPropType prop,double val);		
		Int32 XSCellularConcreteBoxPropInt(XSCellularConcreteBoxPropType prop);		
		void XSCellularConcreteBoxPropInt(XSCellularConcreteBoxPropType prop,Int32 val);		
	}
}
