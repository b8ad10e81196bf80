/*
 * Supplies two non-generic IComparer implementations that put items in ascending order of a
 * numeric key: points of interest by their Location value, and girder items by their Position text
 * read as an integer. Each Compare returns -1, 1 or 0. Ties, nulls and unusable inputs yield 0,
 * which leaves those items unordered relative to each other.
 */
using System;
using System.Collections;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Orders CompPOIType items by ascending Location. A null argument, or one that is not a
	/// CompPOIType, compares equal to anything.
	/// </summary>
	internal class myPOISorterClass : IComparer
	{
		public int Compare(object x, object y)
		{
			if (x != null && y != null)
			{
				CompPOIType poi1 = x as CompPOIType;
				CompPOIType poi2 = y as CompPOIType;
				if (poi1 != null && poi2 != null)
				{						
					
					double location1= poi1.Location;					
					double location2= poi2.Location;
					if( location1 < location2 )
					{
						return -1;
					}
					else if( location1 > location2 )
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
    /// Orders girder items by their Position parsed as an integer. An item with a null or empty
    /// Position compares equal. A non-GirderItemType argument throws on item1 or item2.
    /// </summary>
    public class myGirderItemSorterClass : IComparer
    {
        public int Compare(object x, object y)
        {
            if (x != null && y != null)
            {
                GirderItemType item1 = x as GirderItemType;
                GirderItemType item2 = y as GirderItemType;
                string position1 = item1.Position;
                if (position1 != null && position1.Length > 0)
                {
                    string position2 = item2.Position;
                    if (position2 != null && position2.Length > 0)
                    {
                        // Both Positions are non-empty at this point. Each is parsed as a whole
                        // number, so "9" sorts before "10" where a text comparison would not.
                        // Non-numeric text makes Convert.ToInt32 throw FormatException.
                        int number1 = Convert.ToInt32(item1.Position);
                        int number2 = Convert.ToInt32(item2.Position);
                        if (number1 < number2)
                        {
                            return -1;
                        }
                        else if (number1 > number2)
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
            else
                return 0;
        }
    }
}
