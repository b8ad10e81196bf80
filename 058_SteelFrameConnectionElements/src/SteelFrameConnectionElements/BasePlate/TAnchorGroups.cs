using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// The anchors of a base plate gathered into the groups that a concrete failure mode acts on.
    /// Each valid anchor (one inside the support outline) starts with its own area; areas that can
    /// merge are merged until none can, and the groups are then corrected for the failure mode. By
    /// default every valid anchor joins one group over the rectangle holding them, limited by the
    /// smallest edge distance, as the splitting check takes them. Subclasses give the areas and
    /// merging rule of their failure mode and calculate once their own data is set.
    /// </summary>
    public class TAnchorGroups
    {
        private readonly xyz[] m_anchorsCoordinates;
        private readonly xyz[] m_supportCoordinates;
        private readonly List<TAnchorGroupPolygon> m_groups = new List<TAnchorGroupPolygon>();

        public TAnchorGroups(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, bool CalculateGroups)
        {
            m_anchorsCoordinates = AnchorsCoordinates;
            m_supportCoordinates = SupportCoordinates;
            if (CalculateGroups)
                Calculate();
        }

        /// <summary>
        /// Distance from an anchor to the nearest side of the support outline's plan limits.
        /// </summary>
        protected double GetMinimumEdgeDistance(xyz Point)
        {
            MathXYZ.LimitsXY(m_supportCoordinates, out double XMin, out double XMax, out double YMin, out double YMax);
            return Math.Min(Math.Min(Point.x - XMin, XMax - Point.x), Math.Min(Point.y - YMin, YMax - Point.y));
        }

        protected virtual bool GetIsAnchorValid(int AnchorIndex)
        {
            return MathXYZ.IsPointInPolygonXY(m_anchorsCoordinates[AnchorIndex], m_supportCoordinates, MathEx.ZERO);
        }

        protected virtual void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
        {
            for (int i = 0; i < m_anchorsCoordinates.Length; i++)
                if (GetIsAnchorValid(i))
                {
                    xyz p = m_anchorsCoordinates[i];
                    AnchorGroupPolygons.Add(new TAnchorGroupPolygon(i, new xyz[] { p, p, p, p }, GetMinimumEdgeDistance(p)));
                }
        }

        protected virtual bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1, TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
        {
            Union = AnchorGroupPolygon1.BoundingUnion(AnchorGroupPolygon2);
            return true;
        }

        protected virtual void CorrectAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons, List<TAnchorGroupPolygon> CorrectedGroupPolygons)
        {
            CorrectedGroupPolygons.AddRange(AnchorGroupPolygons);
        }

        /// <summary>
        /// Merges the first pair that can merge; false when no pair can.
        /// </summary>
        protected bool MergeAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
        {
            for (int i = 0; i < AnchorGroupPolygons.Count; i++)
                for (int j = i + 1; j < AnchorGroupPolygons.Count; j++)
                    if (GroupPolygonsCanMerge(AnchorGroupPolygons[i], AnchorGroupPolygons[j], out xyz[] union))
                    {
                        AnchorGroupPolygons[i] = new TAnchorGroupPolygon(AnchorGroupPolygons[i], AnchorGroupPolygons[j], union);
                        AnchorGroupPolygons.RemoveAt(j);
                        return true;
                    }
            return false;
        }

        /// <summary>
        /// The support edges that bound a group, those its area reaches (or all four when asked),
        /// and the largest distance from the group's anchors to such an edge, ca,max in the
        /// breakout rules.
        /// </summary>
        protected void CalculatePolygonsEdgesDistance(TAnchorGroupPolygon AnchorGroupPolygon, bool AllEdges, out int EdgesCount, out double MaximumEdgeDistance)
        {
            MathXYZ.LimitsXY(m_supportCoordinates, out double XMin, out double XMax, out double YMin, out double YMax);
            MathXYZ.LimitsXY(AnchorGroupPolygon.Polygon, out double PMinX, out double PMaxX, out double PMinY, out double PMaxY);
            double[] edgeDistances = new double[4];
            for (int i = 0; i < AnchorGroupPolygon.AnchorCount; i++)
            {
                xyz p = m_anchorsCoordinates[AnchorGroupPolygon.AnchorID(i)];
                double[] d = { p.x - XMin, XMax - p.x, p.y - YMin, YMax - p.y };
                for (int e = 0; e < 4; e++)
                    edgeDistances[e] = i == 0 ? d[e] : Math.Min(edgeDistances[e], d[e]);
            }
            bool[] reached = { PMinX <= XMin + MathEx.ZERO, PMaxX >= XMax - MathEx.ZERO, PMinY <= YMin + MathEx.ZERO, PMaxY >= YMax - MathEx.ZERO };
            EdgesCount = 0;
            MaximumEdgeDistance = 0;
            for (int e = 0; e < 4; e++)
                if (AllEdges || reached[e])
                {
                    EdgesCount++;
                    MaximumEdgeDistance = Math.Max(MaximumEdgeDistance, edgeDistances[e]);
                }
        }

        /// <summary>
        /// The largest spacing between neighbouring anchors of a group: for each anchor the
        /// distance to its nearest neighbour, the largest of these; 0 for a single anchor.
        /// </summary>
        protected double GetMaximumAnchorSpacing(TAnchorGroupPolygon AnchorGroupPolygon)
        {
            double spacing = 0;
            for (int i = 0; i < AnchorGroupPolygon.AnchorCount; i++)
            {
                double nearest = MathEx.INFINITE;
                for (int j = 0; j < AnchorGroupPolygon.AnchorCount; j++)
                    if (i != j)
                        nearest = Math.Min(nearest, m_anchorsCoordinates[AnchorGroupPolygon.AnchorID(i)].DistanceToPoint(m_anchorsCoordinates[AnchorGroupPolygon.AnchorID(j)]));
                if (AnchorGroupPolygon.AnchorCount > 1)
                    spacing = Math.Max(spacing, nearest);
            }
            return spacing;
        }

        public void Calculate()
        {
            var polygons = new List<TAnchorGroupPolygon>();
            CreateInitialPolygons(polygons);
            while (MergeAnchorGroupPolygons(polygons))
            {
            }
            m_groups.Clear();
            CorrectAnchorGroupPolygons(polygons, m_groups);
        }

        public int Count { get { return m_groups.Count; } }

        public TAnchorGroupPolygon this[int Index] { get { return m_groups[Index]; } }

        public xyz[] AnchorsCoordinates { get { return m_anchorsCoordinates; } }
    }
}
