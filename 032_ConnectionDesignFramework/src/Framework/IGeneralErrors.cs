/*
 * Indexed list of message strings, exposed through IVariableErrors.GeneralErrors.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
	public interface IGeneralErrors
	{
		int Count { get; }
		string this[ int Index ] { get; }
	}
}
