/*
 * COM-visible design status with fixed values NotDesigned 0, OK 1, HasWarnings 2 and NoGood 3. COM
 * clients see these numbers.
 */
using System;
using Bentley.SXPlatform.Core;
using System.Web;
using Bentley.SXPlatform.Core.DataRepository;
using System.Runtime.InteropServices;


namespace ConnectionDesignFramework.Design
{
	[ComVisible(true)]
	[Guid("A64927A8-97A2-4FB0-A432-B66E9F4B23FF")]
	public enum StatusType
	{
		NotDesigned			= 0,
		OK					= 1,
		HasWarnings			= 2,
		NoGood				= 3
	}
}
