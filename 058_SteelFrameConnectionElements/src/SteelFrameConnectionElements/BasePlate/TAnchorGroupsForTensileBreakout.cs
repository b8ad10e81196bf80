/*
 * Groups tensioned anchors for concrete tensile breakout checks. Each valid anchor starts with a
 * square of half-side 1.5 times the effective depth, clipped to the support's bounding box. The
 * base TAnchorGroups merging then joins squares that overlap. In CorrectAnchorGroupPolygons, a
 * merged group that reports more than two edges from CalculatePolygonsEdgesDistance is rebuilt
 * with a reduced effective depth and merged again into one area. All other groups pass through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TAnchorGroupsForTensileBreakout : TAnchorGroups
    {
        private readonly xyz[] FSupportCoordinates;
        private readonly xyz[] FAnchorsCoordinates;
        private readonly double[] FAnchorTensions;

        private readonly double FEffectiveDepth;

        /// <summary>
        /// The reduced depth is the larger of edge distance / 1.5 and spacing / 3. Edge distance 6
        /// with spacing 15 gives max(4, 5) = 5.
        /// </summary>
        private double GetNewEffectiveDepth(double MaximumAnchorSpacing, double MaximumEdgeDistance)
        {
            return Math.Max(MaximumEdgeDistance / 1.5, MaximumAnchorSpacing / 3.0);
        }

        /// <summary>
        /// Builds a square of half-side 1.5 × EffectiveDepth around the anchor, then clamps each
        /// corner into the support limits. With depth 4 and an anchor at x = 2 over a support
        /// starting at x = 0, the left side moves from -4 to 0.
        /// </summary>
        private xyz[] GetPolygon(int AnchorIndex, double EffectiveDepth)
        {
            xyz[] result;

            result = new xyz[4];
            result[0] = new xyz(FAnchorsCoordinates[AnchorIndex].x - GetProjectedDistance(EffectiveDepth), result[0].y);
            result[0] = new xyz(result[0].x, FAnchorsCoordinates[AnchorIndex].y - GetProjectedDistance(EffectiveDepth));
            result[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x + GetProjectedDistance(EffectiveDepth), result[1].y);
            result[1] = new xyz(result[1].x, FAnchorsCoordinates[AnchorIndex].y - GetProjectedDistance(EffectiveDepth));
            result[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x + GetProjectedDistance(EffectiveDepth), result[2].y);
            result[2] = new xyz(result[2].x, FAnchorsCoordinates[AnchorIndex].y + GetProjectedDistance(EffectiveDepth));
            result[3] = new xyz(FAnchorsCoordinates[AnchorIndex].x - GetProjectedDistance(EffectiveDepth), result[3].y);
            result[3] = new xyz(result[3].x, FAnchorsCoordinates[AnchorIndex].y + GetProjectedDistance(EffectiveDepth));

            double XMin;
            double XMax;
            double YMin;
            double YMax;

            MathXYZ.LimitsXY(FSupportCoordinates, out XMin, out XMax, out YMin, out YMax);

            for (int PtIndex = 0; PtIndex < result.Length; PtIndex++)
            {
                if (result[PtIndex].x < XMin)
                {
                    result[PtIndex] = new xyz(XMin, result[PtIndex].y);
                }
                if (result[PtIndex].x > XMax)
                {
                    result[PtIndex] = new xyz(XMax, result[PtIndex].y);
                }
                if (result[PtIndex].y < YMin)
                {
                    result[PtIndex] = new xyz(result[PtIndex].x, YMin);
                }
                if (result[PtIndex].y > YMax)
                {
                    result[PtIndex] = new xyz(result[PtIndex].x, YMax);
                }
            }


            return result;
        }
        /// <summary>
        /// Rebuilds one square per anchor of the group at the new depth and merges them repeatedly
        /// until a pass changes nothing. It then returns the first polygon left; if the squares do
        /// not all merge, the others are dropped.
        /// </summary>
        private xyz[] GetReducedPolygon(TAnchorGroupPolygon AnchorGroupPolygon, double NewEffectiveDepth)
        {
            xyz[] result;
            List<TAnchorGroupPolygon> CorrectedGroupPolygons;

            CorrectedGroupPolygons = new List<TAnchorGroupPolygon>();
            for (int AnchorIndex = 0; AnchorIndex < AnchorGroupPolygon.AnchorCount; AnchorIndex++)
            {
                CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygon.AnchorID(AnchorIndex),
                GetPolygon(AnchorGroupPolygon.AnchorID(AnchorIndex), NewEffectiveDepth), NewEffectiveDepth));
            }
            bool Changed;
            do
            {
                Changed = MergeAnchorGroupPolygons(CorrectedGroupPolygons);
            } while (Changed);

            result = CorrectedGroupPolygons[0].Polygon;
            return result;
        }

        private double GetProjectedDistance(double EffectiveDepth)
        {
            return 1.5 * EffectiveDepth;
        }
        /// <summary>
        /// Produces one corrected polygon per input group, in the same order, and keeps each
        /// group's anchors. Groups with two or fewer edges keep their polygon and limiting
        /// distance.
        /// </summary>
        protected override void CorrectAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons, List<TAnchorGroupPolygon> CorrectedGroupPolygons)
        {

            int EdgesCount;
            double MaximumEdgeDistance;
            double NewEffectiveDepth;

            for (int Index = 0; Index < AnchorGroupPolygons.Count; Index++)
            {
                CalculatePolygonsEdgesDistance(AnchorGroupPolygons[Index], false, out EdgesCount, out MaximumEdgeDistance);
                if (EdgesCount > 2)
                {
                    NewEffectiveDepth = GetNewEffectiveDepth(GetMaximumAnchorSpacing(AnchorGroupPolygons[Index]), MaximumEdgeDistance);
                    CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[Index], GetReducedPolygon(AnchorGroupPolygons[Index], NewEffectiveDepth), NewEffectiveDepth));
                }
                else
                {
                    CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[Index], AnchorGroupPolygons[Index].Polygon, AnchorGroupPolygons[Index].LimitingDistance));
                }
            }
        }
        protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1, TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
        {
            return AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union);
        }
        protected override bool GetIsAnchorValid(int AnchorIndex)
        {
            return base.GetIsAnchorValid(AnchorIndex) && FAnchorTensions[AnchorIndex] > MathEx.ZERO;
        }
        /// <summary>
        /// Initial squares use the effective depth given to the constructor, which also becomes
        /// each polygon's limiting distance.
        /// </summary>
        protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
        {
            for (int AnchorIndex = 0; AnchorIndex < FAnchorsCoordinates.Length; AnchorIndex++)
            {
                if (GetIsAnchorValid((AnchorIndex)))
                {
                    AnchorGroupPolygons.Add(new TAnchorGroupPolygon(AnchorIndex, GetPolygon(AnchorIndex, FEffectiveDepth), FEffectiveDepth));
                }
            }
        }

        public TAnchorGroupsForTensileBreakout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double[] AnchorTensions, double EffectiveDepth) :
            base(AnchorsCoordinates, SupportCoordinates, false)
        {
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
            FEffectiveDepth = EffectiveDepth;

            // Tensions are copied as magnitudes, so GetIsAnchorValid rejects only anchors whose
            // tension is within MathEx.ZERO of zero.
            FAnchorTensions = new double[AnchorTensions.Length];

            for (int AnchorIndex = 0; AnchorIndex < AnchorTensions.Length; AnchorIndex++)
            {
                FAnchorTensions[AnchorIndex] = Math.Abs(AnchorTensions[AnchorIndex]);
            }
        }
    }
}
