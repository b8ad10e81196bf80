/*
 * Delegate types that produce a general capacity or a design log when called.
 */
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework
{
	public delegate RGeneralCapacity GeneralCapacityDelegate();
	public delegate RDesignLog DesignLogDelegate();
}
