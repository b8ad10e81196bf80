/*
 * Stores an ordered polyline of weld points together with the weld material, size and fillet
 * arrangement, and derives its limits, total length and a plain RWeldGroups record from those
 * points. Points are appended through AddPoint and never removed.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Plates
{
    public class TWeldsGroup : TGroup
    {
        private readonly List<xyz> FPoints = new List<xyz>();
        private readonly Weld FWeld;
        private readonly double FSize;
        /// <summary>
        /// The initializer is always overwritten by the constructor, so the arrangement passed in
        /// is the one that counts.
        /// </summary>
        private readonly FilletArrangeType FFilletType = FilletArrangeType.TopLateralBottom;
        public TWeldsGroup(xyz InsertionPoint, Weld Weld, double Size, FilletArrangeType FilletType) : base(InsertionPoint)
        {
            FWeld = Weld;
            FSize = Size;
            FFilletType = FilletType;
        }
        public override void GetLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            // Z limits are computed but discarded; only the plan extent in X and Y is returned.
            MathXYZ.Limits(Points, out MinX, out MaxX, out MinY, out MaxY, out double MinZ, out double MaxZ);
        }
        public xyz GetPoint(int Index)
        {
            // Uses the list indexer, so an index outside 0..PointCount-1 throws.
            return FPoints[Index];
        }
        public void AddPoint(xyz Point)
        {
            FPoints.Add(Point);
        }


        public int PointCount => FPoints.Count;
        public Weld Weld => FWeld;
        public double Size => FSize;
        public FilletArrangeType FilletType => FFilletType;
        /// <summary>
        /// Sums the distances between consecutive points without closing back to the first one. For
        /// (0,0), (3,0), (3,4) this gives 3 + 4 = 7. A group with zero or one point has length 0.
        /// </summary>
        public double Length
        {
            get
            {
                if (PointCount < 2)
                {
                    return 0;
                }
                else
                {
                    double mLength = 0;
                    for (int i = 1; i < PointCount; i++)
                    {
                        mLength += FPoints[i - 1].DistanceToPoint(FPoints[i]);
                    }
                    return mLength;
                }
            }
        }

        /// <summary>
        /// ToArray returns a new array on every read, so editing it does not change the group.
        /// </summary>
        public xyz[] Points => FPoints.ToArray();
        public RWeldGroups Data => new RWeldGroups(Points, InsertionPoint, FSize, FFilletType);
    }
}
