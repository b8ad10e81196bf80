/*
 * Static entry point that returns a new LRFD06 or LFD 2002 code object on each call. Nothing is
 * cached.
 */
using LRFD06;

namespace LRFDSteelDesignLibrary
{
	public static class CLRFDSteelDesign
	{
		public static ILRFD06Code GetLRFD06Code()
		{
			return new CLRFD06Code();
		}
		public static LFD2002.ILFD2002Code GetLFD2002Code()
		{
			return new LFD2002.CLFD2002Code();
		}
	}
}
