/*
 * Adds box properties that are read and written one at a time by an XSBoxPropType key.
 */
namespace JalnoVio.DAL
{
	public interface IXSectionBox : IXSection
	{
		double XSBoxProp(XSBoxPropType prop);
		void XSBoxProp(XSBoxPropType prop, double val);   
	}
}
