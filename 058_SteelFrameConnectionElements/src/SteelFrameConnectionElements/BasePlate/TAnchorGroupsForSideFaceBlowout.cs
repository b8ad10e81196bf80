/*
 * Groups tensioned anchors for side-face blowout checks. An anchor takes part only if its
 * effective depth exceeds 2.5 times its distance to the nearer Y edge of the support. Each such
 * anchor gets a thin rectangle stretched along X, and the base TAnchorGroups logic merges
 * overlapping rectangles through GroupPolygonsCanMerge. Tensions are stored as absolute values,
 * and only anchors with nonzero tension that also pass the base validity check take part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TAnchorGroupsForSideFaceBlowout : TAnchorGroups
    {
        private readonly xyz[] FAnchorsCoordinates;
        private readonly xyz[] FSupportCoordinates;
        private readonly double[] FAnchorTensions;

        private readonly double FEffectiveDepth;

        /// <summary>
        /// Measures only to the support's Y limits and ignores X. With the support spanning y = 0
        /// to 20 and an anchor at y = 3, the result is min(17, 3) = 3.
        /// </summary>
        private double GetEdgeDistance(int AnchorIndex)
        {
            double XMin;
            double XMax;
            double YMin;
            double YMax;

            MathXYZ.LimitsXY(FSupportCoordinates, out XMin, out XMax, out YMin, out YMax);
            return Math.Min(Math.Abs(YMax - FAnchorsCoordinates[AnchorIndex].y), Math.Abs(YMin - FAnchorsCoordinates[AnchorIndex].y));
        }
        /// <summary>
        /// Returns a rectangle centred on the anchor, 6 times the edge distance long in X and 0.2
        /// in tall in Y. With edge distance 3 it runs from x - 9 to x + 9. Each vertex is written
        /// in two passes, x first and then y.
        /// </summary>
        private xyz[] GetPolygon(int AnchorIndex)
        {
            xyz[] result;

            result = new xyz[4];
            result[0] = new xyz(FAnchorsCoordinates[AnchorIndex].x - 3 * GetEdgeDistance(AnchorIndex), result[0].y);
            result[0] = new xyz(result[0].x, FAnchorsCoordinates[AnchorIndex].y - 0.1 * GlobalUnitSystem.Length.In);
            result[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x + 3 * GetEdgeDistance(AnchorIndex), result[1].y);
            result[1] = new xyz(result[1].x, FAnchorsCoordinates[AnchorIndex].y - 0.1 * GlobalUnitSystem.Length.In);
            result[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x + 3 * GetEdgeDistance(AnchorIndex), result[2].y);
            result[2] = new xyz(result[2].x, FAnchorsCoordinates[AnchorIndex].y + 0.1 * GlobalUnitSystem.Length.In);
            result[3] = new xyz(FAnchorsCoordinates[AnchorIndex].x - 3 * GetEdgeDistance(AnchorIndex), result[3].y);
            result[3] = new xyz(result[3].x, FAnchorsCoordinates[AnchorIndex].y + 0.1 * GlobalUnitSystem.Length.In);

            return result;
        }

        protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1, TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
        {
            return AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union);
        }
        protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
        {
            int AnchorIndex;

            for (AnchorIndex = 0; AnchorIndex < FAnchorsCoordinates.Length; AnchorIndex++)
            {
                // An edge distance of 4 needs an effective depth above 10, plus the MathEx.ZERO
                // tolerance, for the anchor to be considered.
                if (FEffectiveDepth > 2.5 * GetEdgeDistance(AnchorIndex) + MathEx.ZERO)
                {
                    if (GetIsAnchorValid(AnchorIndex))
                    {
                        // The edge distance becomes the limiting distance of the group polygon.
                        AnchorGroupPolygons.Add(new TAnchorGroupPolygon(AnchorIndex, GetPolygon(AnchorIndex), GetEdgeDistance(AnchorIndex)));
                    }
                }
            }
        }
        protected override bool GetIsAnchorValid(int AnchorIndex)
        {
            return base.GetIsAnchorValid(AnchorIndex) && FAnchorTensions[AnchorIndex] > MathEx.ZERO;
        }

        public TAnchorGroupsForSideFaceBlowout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double[] AnchorTensions, double EffectiveDepth) :
            base(AnchorsCoordinates, SupportCoordinates, false)
        {
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
            FEffectiveDepth = EffectiveDepth;

            // Signs are dropped, so an anchor at -5 counts the same as one at 5 in
            // GetIsAnchorValid.
            FAnchorTensions = new double[AnchorTensions.Length];

            for (int AnchorIndex = 0; AnchorIndex < AnchorTensions.Length; AnchorIndex++)
            {
                FAnchorTensions[AnchorIndex] = Math.Abs(AnchorTensions[AnchorIndex]);
            }
        }
    }
}
