/*
 * Indexed variable errors plus general errors; IConnections.Errors returns this type.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
	public interface IVariableErrors
	{
		int Count { get; }
		IVariableError this[ int Index ] { get; }
		IGeneralErrors GeneralErrors { get; }
	}
}
