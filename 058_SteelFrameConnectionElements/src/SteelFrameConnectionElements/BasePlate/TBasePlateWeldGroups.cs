/*
 * Sorts base-plate anchors into three weld groups (Left, Center, Right) by their nearest weld
 * segment. The constructor stores each group's weld segments and makes an empty result list for
 * every WeldGroupPosition value. Calculate measures each anchor against every segment of each
 * group and appends an RAnchorInfo (anchor index, distance) to the list of the closest group. The
 * public accessors only read those lists, so they report empty groups until Calculate has run, and
 * a second Calculate call appends every anchor again.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Data;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateWeldGroups
    {
        /// <summary>
        /// An anchor's index in this array is the ID stored in its RAnchorInfo.
        /// </summary>
        private readonly xyz[] FAnchors;
        private int GetAnchorsGroupCount(WeldGroupPosition Index) => FList[Index].Count;
        /// <summary>
        /// AnchorIndex is a position within the group's list, not an index into FAnchors; the
        /// returned ID is the FAnchors index.
        /// </summary>
        private int GetAnchorGroupIndex(int AnchorIndex, WeldGroupPosition Index) => FList[Index][AnchorIndex].ID;
        private double GetAnchorGroupDistance(int AnchorIndex, WeldGroupPosition Index) => FList[Index][AnchorIndex].DistToWeld;

        /// <summary>
        /// For each position, row j holds one weld segment: [j,0] is its start point and [j,1] its
        /// end point.
        /// </summary>
        private readonly EnumDictionary<WeldGroupPosition, xyz[,]> FWelds = new EnumDictionary<WeldGroupPosition, xyz[,]>(MissingValueOption.ThrowOnInvalidKey);
        private readonly EnumDictionary<WeldGroupPosition, List<RAnchorInfo>> FList = new EnumDictionary<WeldGroupPosition, List<RAnchorInfo>>(MissingValueOption.ThrowOnInvalidKey);

        public TBasePlateWeldGroups(xyz[,] LongLeftGusset, xyz[,] LongRightGusset, xyz[,] RigidSupport, xyz[] Anchors)
        {
            FWelds[WeldGroupPosition.Left] = LongLeftGusset;
            FWelds[WeldGroupPosition.Center] = RigidSupport;
            FWelds[WeldGroupPosition.Right] = LongRightGusset;
            foreach (WeldGroupPosition T in Enum.GetValues(typeof(WeldGroupPosition)))
            {
                FList[T] = new List<RAnchorInfo>();
            }

            FAnchors = Anchors;
        }

        /// <summary>
        /// Returns the XY distance from an anchor to a segment. The checks treat local x as the
        /// position along the segment measured from Weld1. A local x below 0 or beyond the segment
        /// length gives the distance to the nearer end point; otherwise the result is the
        /// perpendicular offset |y|. For segment (0,0)-(10,0), anchor (4,3) gives 3 and anchor
        /// (13,4) gives 5, measured to (10,0). Returns null when AxisBuilder returns no axis.
        /// </summary>
        private double? DistanceBetwwenAnchorAndWeld(xyz Anchor, xyz Weld1, xyz Weld2)
        {
            var axis = AxisBuilder.Create(Weld1.x, Weld1.y, Weld2.x, Weld2.y);
            if (axis == null)
            {
                return null;
            }

            var aux = axis.ToLocal(Anchor);
            if (aux.x < 0)
            {
                return Weld1.DistanceToPoint(Anchor);
            }

            if (aux.x > (Weld2 - Weld1).Length())
            {
                return Weld2.DistanceToPoint(Anchor);
            }

            return Math.Abs(aux.y);
        }

        private double MinimumDistanceToWelds(xyz Anchor, WeldGroupPosition WeldPosition)
        {
            var Welds = FWelds[WeldPosition];
            // With no segments the distance is the largest double, so any real distance beats it
            // in the comparison in Calculate.
            if (Welds.GetLength(0) == 0)
            {
                return double.MaxValue;
            }

            // Null segment results are skipped: while Dmin is null it takes the next result, even
            // another null. If every segment yields null, Dmin.Value throws
            // InvalidOperationException.
            double? Dmin = null;
            for (var j = 0; j < Welds.GetLength(0); j++)
            {
                var D = DistanceBetwwenAnchorAndWeld(Anchor, Welds[j, 0], Welds[j, 1]);
                if (!Dmin.HasValue)
                {
                    Dmin = D;
                }
                else if (D.HasValue)
                {
                    Dmin = Math.Min(D.Value, Dmin.Value);
                }
            }

            return Dmin.Value;
        }


        public void Calculate()
        {
            for (var i = 0; i < FAnchors.Length; i++)
            {
                // Center is the starting candidate; the loop below starts at the second value of
                // Enum.GetValues and can only replace it.
                var MinimumDistanceToCurrentWeldPosition = MinimumDistanceToWelds(FAnchors[i], WeldGroupPosition.Center);
                var NearestWeldsGroup = WeldGroupPosition.Center;
                for (var j = 1; j < Enum.GetValues(typeof(WeldGroupPosition)).Length; j++)
                {
                    var WeldPosition = (WeldGroupPosition)Enum.GetValues(typeof(WeldGroupPosition)).GetValue(j);
                    // Groups with no weld array or no segments are skipped, so an anchor is never
                    // assigned to them here.
                    if (FWelds[WeldPosition] == null || FWelds[WeldPosition].Length < 1)
                    {
                        continue;
                    }

                    var DistanceToCurrentWeldPosition = MinimumDistanceToWelds(FAnchors[i], WeldPosition);
                    // Using <= lets a later-checked group win ties: an anchor equally far from
                    // Center and another group goes to that other group.
                    if (DistanceToCurrentWeldPosition <= MinimumDistanceToCurrentWeldPosition)
                    {
                        MinimumDistanceToCurrentWeldPosition = DistanceToCurrentWeldPosition;
                        NearestWeldsGroup = WeldPosition;
                    }
                }

                // Asign anchor to group...
                //
                FList[NearestWeldsGroup].Add(new RAnchorInfo(i, MinimumDistanceToCurrentWeldPosition));
            }
        }

        // Indexer methods
        //
        public int AnchorsCount(WeldGroupPosition Index) => GetAnchorsGroupCount(Index);
        public int AnchorsIndex(int AnchorIndex, WeldGroupPosition Index) => GetAnchorGroupIndex(AnchorIndex, Index);
        public double AnchorsDistance(int AnchorIndex, WeldGroupPosition Index) => GetAnchorGroupDistance(AnchorIndex, Index);

        // Cetral group Indexers and properties
        public int CenterAnchorsCount => GetAnchorsGroupCount(WeldGroupPosition.Center);
        public int CenterAnchorsIndex(int AnchorIndex) => GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Center);
        public double CenterAnchorsDistance(int AnchorIndex) => GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Center);

        // Left group Indexers and properties
        public int LeftAnchorsCount => GetAnchorsGroupCount(WeldGroupPosition.Left);
        public int LeftAnchorsIndex(int AnchorIndex) => GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Left);
        public double LeftAnchorsDistance(int AnchorIndex) => GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Left);

        // Right group Indexers and properties
        public int RightAnchorsCount => GetAnchorsGroupCount(WeldGroupPosition.Right);
        public int RightAnchorsIndex(int AnchorIndex) => GetAnchorGroupIndex(AnchorIndex, WeldGroupPosition.Right);
        public double RightAnchorsDistance(int AnchorIndex) => GetAnchorGroupDistance(AnchorIndex, WeldGroupPosition.Right);
    }
}
