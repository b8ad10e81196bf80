/*
 * COM-visible enum of twelve choices, numbered 0 to 11. Each choice is named by a pair of unit
 * abbreviations.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[Guid("FDF8F84C-181C-48D4-9CEF-CFDD5A811769")]
	public enum EUnits
	{
		ton_m				=	0,	
		kg_m				=	1,	
		ton_cm				=	2,	
		kg_cm				=	3,	
		kip_ft				=	4,	
		lb_ft				=	5,	
		kip_in				=	6,	
		lb_in				=	7,	
		kN_m				=	8,
		N_m					=	9,
		kN_mm				=	10,	
		N_mm				=	11,	
	}
}
