/*
 * COM-visible weld kinds whose explicit int values fix what COM clients receive.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;

using Cnx = ConnectionDesignFramework;

namespace SteelConnectionElements
{
	[ComVisible(true)]
	[Guid("2E6E3A9D-3DFE-4F72-A81F-B17C5B6DFA25")]
	public enum WeldType : int
	{
		/// <summary>
		/// -1 marks no weld and keeps 0 for Fillet.
		/// </summary>
		None = -1,
		Fillet = 0,
		FullPenetration = 1,
		PartialPenetration = 2
	}
}
