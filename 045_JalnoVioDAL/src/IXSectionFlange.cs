/*
 * Adds flange properties that are read and written one at a time by an XSFlangePropType key.
 */
namespace JalnoVio.DAL
{
	public interface IXSectionFlange : IXSection
	{

		
		double XSFlangeProp(XSFlangePropType prop);

		
		void XSFlangeProp(XSFlangePropType prop, double val);


	}
}
