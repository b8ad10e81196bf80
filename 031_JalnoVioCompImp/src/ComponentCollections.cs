using System;
using System.Collections;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Orders POIs by ascending Location. Nulls and other types compare equal to everything.
	/// </summary>
	internal class myPOISorterClass : IComparer
	{
		public int Compare(object x, object y)
		{
			if (x != null && y != null)
			{
				CompPOIType obj1 = x as CompPOIType;
				CompPOIType obj2 = y as CompPOIType;
				if (obj1 != null && obj2 != null)
				{						
					
					double dbl1= obj1.Location;					
					double dbl2= obj2.Location;
					if( dbl1 < dbl2 )
					{
						return -1;
					}
					else if( dbl1 > dbl2 )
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
    /// Position compares equal. A non-GirderItemType argument throws on obj1 or obj2.
    /// </summary>
    public class myGirderItemSorterClass : IComparer
    {
        public int Compare(object x, object y)
        {
            if (x != null && y != null)
            {
                GirderItemType obj1 = x as GirderItemType;
                GirderItemType obj2 = y as GirderItemType;
                string str1 = obj1.Position;
                if (str1 != null && str1.Length > 0)
                {
                    string str2 = obj2.Position;
                    if (str2 != null && str2.Length > 0)
                    {
                        int dbl1 = Convert.ToInt32(obj1.Position);
                        int dbl2 = Convert.ToInt32(obj2.Position);
                        if (dbl1 < dbl2)
                        {
                            return -1;
                        }
                        else if (dbl1 > dbl2)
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
