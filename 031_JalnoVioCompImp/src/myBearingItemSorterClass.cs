/*
 * Orders BearingItemType objects by their Position text read as an integer, for the Array.Sort
 * calls in the list adapter.
 */
using System;
using System.Collections;
namespace JalnoVio.Comp_Imp
{
    public class myBearingItemSorterClass:IComparer
    {

        /// <summary>
        /// Example: Positions "2" and "10" give -1, so numeric order holds where string order would
        /// put "10" first. A null argument, or a missing or empty Position on either side, returns
        /// 0. Both arguments must be BearingItemType, because a failed as-cast leaves null and
        /// reading Position then throws. Array.Sort is not stable, so items that compare equal may
        /// change order.
        /// </summary>
        public virtual int Compare(object x, object y)
		{
            if (x != null && y != null)
            {
                var item1 = x as BearingItemType;
                var item2 = y as BearingItemType;

                string s2 = item1.Position;
                if (s2 != null && s2.Length > 0)
                {
                    string s1 = item2.Position;
                    if (s1 != null && s1.Length > 0)
                    {
                        var pos1 = System.Convert.ToInt32(item1.Position);
                        var pos2 = System.Convert.ToInt32(item2.Position);

                        if (pos1 < pos2)
                        {
                            return -1;
                        }
                        else if (pos1 > pos2)
                        {
                            return 1;
                        }
                    }
                }

            }          

			return 0;
		}
	}
}
