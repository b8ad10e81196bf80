/*
 * Lists AASHTO design-code editions as a COM-visible enum whose implicit values follow declaration
 * order, so reordering changes them.
 */
using System.Runtime.InteropServices;

namespace AASHTOConnectionDesign
{
	[Guid("F22EF1DB-3DE9-4122-9C40-D2FF66E438E7")]
	[ComVisible(true)]
 	public enum AASHTODesignCode
	{
		AASHTO_10_ASD,
		
		AASHTO_10_LRFD,
		
		AASHTO_10_LRFD_2015_Interims,
		
		AASHTO_10_LRFD_2016_Interims,
		
		AASHTO_10_LRFD_2017_8
		
    }
}
