using System;

namespace Bentley.Staad
{
	// SectionDbInterfaceException is thrown by the section database classes
	public class SectionDbInterfaceException : Exception
	{
		public SectionDbInterfaceException(string message)
			: base(message)
		{
		}
	}
}
