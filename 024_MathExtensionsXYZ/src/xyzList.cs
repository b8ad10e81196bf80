/*
 * Wraps a growable list of Ixyz points: the constructor copies an array in, each Add overload
 * appends one point, and the indexer, Count and GetEnumarator read the points back in insertion
 * order.
 */
using System.Collections.Generic;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// The list of points behind IxyzList.
    /// </summary>
    public class xyzList : IxyzList
    {
        private readonly List<Ixyz> mPoints = new List<Ixyz>();

        /// <summary>
        /// A null array throws from the foreach, and an empty array gives an empty list.
        /// </summary>
        public xyzList(xyz[] Points)
        {
            foreach (xyz p in Points) mPoints.Add(p);
        }

        public void Add(double x, double y, double z)
        {
            mPoints.Add(new xyz(x, y, z));
        }

        public void Add(double x, double y)
        {
            mPoints.Add(new xyz(x, y));
        }

        public void Add(Ixyz Point)
        {
            mPoints.Add(Point);
        }

        public Ixyz this[int index] => mPoints[index];

        public int Count => mPoints.Count;

        public List<Ixyz>.Enumerator GetEnumarator()
        {
            return mPoints.GetEnumerator();
        }
    }
}
