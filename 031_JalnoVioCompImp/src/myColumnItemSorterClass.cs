using System;
using System.Collections.Generic;
using System.Collections;

namespace JalnoVio.Comp_Imp
{
  /// <summary>
  /// Orders ColumnItemType objects by their numeric Position string.
  /// </summary>
  public class myColumnItemSorterClass : IComparer
  {
    #region Member functions
    // IComparer interface
    public virtual int Compare(Object x, Object y)
    {
      // Compare two objects and return -1 if x is smaller than y
      //                                 0 if x equals y
      //                                 1 if x is greater than y
      if (x != null && y != null)
      {
        ColumnItemType pColX, pColY;
        int ptX, ptY;
        string str;

        // "as" yields null for other types, and the dereference below would then throw a
        // NullReferenceException.
        pColX = x as ColumnItemType;
        pColY = y as ColumnItemType;
        str = pColX.Position;
        if (str != null && str.Length > 0)
        {
          str = pColY.Position;
          if (str != null && str.Length > 0)
          {
            ptX = Convert.ToInt32(pColX.Position);
            ptY = Convert.ToInt32(pColY.Position);
            if (ptX < ptY)
              return -1;
            else
              return (ptX > ptY) ? 1 : 0;
          }
        }
        return 0;
      }
      return 0;
    }

    #endregion  // Member functions
  }// class myColumnItemSorterClass
}
