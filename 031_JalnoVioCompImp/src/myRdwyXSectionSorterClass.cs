/*
 * Provides comparers that sort roadway cross sections by ascending BegSta and superstructure
 * connection items by ascending station. Nulls and other types compare equal.
 */
using System.Collections;

namespace JalnoVio.Comp_Imp
{
	public class myRdwyXSectionSorterClass : IComparer
	{
		public int Compare(object x, object y)
		{
			// A null argument, or one that is not an RdwyXSectionType, compares equal to anything.
			if (x != null && y != null)
			{
				RdwyXSectionType section1 = x as RdwyXSectionType;
				RdwyXSectionType section2 = y as RdwyXSectionType;
				if (section1 != null && section2 != null)
				{						
					
					double station1= section1.BegSta;					
					double station2= section2.BegSta;
					if( station1 < station2 )
					{
						return -1;
					}
					else if( station1 > station2 )
					{
						return 1;
					}
					else
					{
						return 0;
					}
				}
				else
					return 0;
			}
			else
				return 0;
		}

	}

	/// <summary>
	/// Orders superstructure connections by ascending station. Nulls and items without a station
	/// compare equal.
	/// </summary>
	public partial class mySorterClass : IComparer
	{
		public int Compare(object x, object y)
		{
			StationType s1 = (x as SSConnItemType)?.Station;
			StationType s2 = (y as SSConnItemType)?.Station;
			if (s1 == null || s2 == null)
				return 0;
			// The result comes from CompareTo on the station values, so its sign, not its size,
			// carries the order.
			return s1.station.CompareTo(s2.station);
		}
	}
}
