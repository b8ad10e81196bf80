/*
 * Models a flange plate by thickness and width, with its area computed on each read. A comparer
 * orders such plates by area and places null first.
 */
using System.Collections.Generic;

namespace LRFD06
{
    public class CFlangeAreaItem
    {
        private double mThickness;
        public double Thickness { get { return mThickness; } set { mThickness = value; } }

        private double mWidth;
        public double Width { get { return mWidth; } set { mWidth = value; } }

        /// <summary>
        /// Area is not stored, so changing Thickness or Width changes it at once. For example, 1.5
        /// by 20 gives 30.
        /// </summary>
        public double Area { get { return mThickness * mWidth; } }

        public CFlangeAreaItem(double sourceThickness = 0, double sourceWidth = 0)
        {
            mThickness = sourceThickness;
            mWidth = sourceWidth;
        }
    }

    public class FlangeAreaItemComparer : IComparer<CFlangeAreaItem>
    {
        /// <summary>
        /// Null sorts before any item, and two nulls are equal. Otherwise items are ordered by area
        /// alone, so a 1 by 30 plate and a 2 by 15 plate compare as equal.
        /// </summary>
        public int Compare(CFlangeAreaItem x, CFlangeAreaItem y)
        {
            // Compare both areas.
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                else
                {
                    if (x.Area < y.Area)
                        return -1;
                    else if (x.Area > y.Area)
                        return 1;
                    else
                        return 0;
                }
            }
        }
    }
}
