/*
 * Delegate types that get and set a connection-framework database Section value.
 */
using Cnx = ConnectionDesignFramework;

namespace SteelConnectionElements.Optimization
{
	public delegate Cnx.Database.Section TGetSectionMethod();
	public delegate void TSetSectionMethod(Cnx.Database.Section Value);
}
