/*
 * COM-visible enum of integer data types. None is 0 and WeldD is 1, and COM callers see these
 * numbers.
 */
using System;
using Bentley.SXPlatform.Core;
using System.Web;
using Bentley.SXPlatform.Core.DataRepository;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
	[ComVisible(true)]
	[Guid("DCDD4117-5F81-451A-9A67-9D81702E4EE1")]
	public enum IntDataType
	{
		None							= 0,
		WeldD							= 1,
	}
}
