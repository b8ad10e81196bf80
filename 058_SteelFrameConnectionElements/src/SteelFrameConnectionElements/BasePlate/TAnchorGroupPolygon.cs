using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// A group of anchors with the plan area it acts on (the projected area of a concrete failure)
    /// and the distance that limits it (an effective depth or an edge distance). Two groups whose
    /// areas overlap or touch merge into one covering both.
    /// </summary>
    public class TAnchorGroupPolygon
    {
        private readonly List<int> m_anchorIDs = new List<int>();
        private readonly xyz[] m_polygon;
        private readonly double m_limitingDistance;

        public TAnchorGroupPolygon(int AnchorID, xyz[] Polygon, double LimitingDistance)
        {
            m_anchorIDs.Add(AnchorID);
            m_polygon = Polygon;
            m_limitingDistance = LimitingDistance;
        }

        /// <summary>
        /// The anchors of Group with another area and limiting distance.
        /// </summary>
        public TAnchorGroupPolygon(TAnchorGroupPolygon Group, xyz[] Polygon, double LimitingDistance)
        {
            m_anchorIDs.AddRange(Group.m_anchorIDs);
            m_polygon = Polygon;
            m_limitingDistance = LimitingDistance;
        }

        /// <summary>
        /// The anchors of both groups on the given area; the smaller limiting distance governs.
        /// </summary>
        public TAnchorGroupPolygon(TAnchorGroupPolygon Group1, TAnchorGroupPolygon Group2, xyz[] Polygon)
        {
            m_anchorIDs.AddRange(Group1.m_anchorIDs);
            m_anchorIDs.AddRange(Group2.m_anchorIDs);
            m_polygon = Polygon;
            m_limitingDistance = Math.Min(Group1.m_limitingDistance, Group2.m_limitingDistance);
        }

        /// <summary>
        /// The rectangle that holds both areas.
        /// </summary>
        public xyz[] BoundingUnion(TAnchorGroupPolygon Other)
        {
            var points = new List<xyz>(m_polygon);
            points.AddRange(Other.m_polygon);
            MathXYZ.LimitsXY(points.ToArray(), out double minX, out double maxX, out double minY, out double maxY);
            return new xyz[] { new xyz(minX, minY), new xyz(maxX, minY), new xyz(maxX, maxY), new xyz(minX, maxY) };
        }

        /// <summary>
        /// True, with the rectangle holding both, when the two areas overlap or touch. Example: the
        /// squares [0, 3] and [2, 5] along x at the same y merge into [0, 5].
        /// </summary>
        public bool CanMerge(TAnchorGroupPolygon Other, out xyz[] Union)
        {
            MathXYZ.LimitsXY(m_polygon, out double minX1, out double maxX1, out double minY1, out double maxY1);
            MathXYZ.LimitsXY(Other.m_polygon, out double minX2, out double maxX2, out double minY2, out double maxY2);
            bool overlap = minX1 <= maxX2 + MathEx.ZERO && minX2 <= maxX1 + MathEx.ZERO &&
                           minY1 <= maxY2 + MathEx.ZERO && minY2 <= maxY1 + MathEx.ZERO;
            Union = overlap ? BoundingUnion(Other) : null;
            return overlap;
        }

        public int AnchorID(int Index) { return m_anchorIDs[Index]; }

        public int AnchorCount { get { return m_anchorIDs.Count; } }

        public xyz[] Polygon { get { return m_polygon; } }

        public double LimitingDistance { get { return m_limitingDistance; } }
    }
}
