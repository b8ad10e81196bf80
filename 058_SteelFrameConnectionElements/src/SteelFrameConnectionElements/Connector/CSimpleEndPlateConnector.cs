/*
 * Declares a public class that has no fields, methods or behavior.
 */
namespace SteelFrameConnectionElements.Connector
{
	public class CSimpleEndPlateConnector
	{
	}
}
