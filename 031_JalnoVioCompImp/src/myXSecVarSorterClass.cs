/*
 * Provides a comparer for sorting section variation items by the AbsAlong value of their Along
 * location.
 */
namespace JalnoVio.Comp_Imp
{
    using System.Collections;

    /// <summary>
    /// Orders section variations by absolute location along the girder. Items with equal locations
    /// compare equal.
    /// </summary>
    public class myXSecVarSorterClass : IComparer
    {
        public int Compare(object x, object y)
        {
            if ((x != null) && (y != null))
            {
                XSecVarItemType item1 = x as XSecVarItemType;
                XSecVarItemType item2 = y as XSecVarItemType;
                // Nulls, arguments that are not XSecVarItemType and items without Along all fall
                // through to 0. Such items are treated as equal to every other item, so this
                // comparer does not decide their place after a sort.
                if (item1 != null)
                {
                    CLocType along1 = item1.Along;
                    if ((along1 != null) && (item2 != null))
                    {
                        CLocType along2 = item2.Along;
                        if (along2 != null)
                        {
                            // For example, AbsAlong 12.5 against 30.0 returns -1, and the reverse
                            // order returns 1.
                            double absAlong1 = along1.AbsAlong;
                            double absAlong2 = along2.AbsAlong;
                            if (absAlong1 < absAlong2)
                            {
                                if (item1 == item2)
                                {
                                    return 0;
                                }
                                return -1;
                            }
                            if (absAlong1 > absAlong2)
                            {
                                return 1;
                            }
                            return 0;
                        }
                    }
                }
            }
            return 0;
        }
    }
}
