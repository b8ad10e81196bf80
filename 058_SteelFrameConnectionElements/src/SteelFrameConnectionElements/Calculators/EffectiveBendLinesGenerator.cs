using Bentley.Structural.Units;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Linq;

using static MathExtensions.XYZ.MathXYZ;
using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Class that calculates effective bending lines
    /// </summary>
    public class EffectiveBendLinesGenerator
    {
        #region Fields

        private readonly double m_tanAngle;
        private readonly List<BendLine> m_bendLines;
        private readonly List<Anchor> m_anchors;
        private readonly List<EffectiveBendLineFiller> m_effectiveBendLines;

        #endregion

        #region Private methods

        private void CreateAllPossibleEffectiveBendLines()
        {
            for (int i = 0; i < m_bendLines.Count; i++)
            {
                for (int j = 0; j < m_anchors.Count; j++)
                {
                    // An anchor lying on the bend line (distance below ZERO) has no lever arm, so
                    // it cannot load that line and is skipped.
                    if (DistancePointAndLine(m_anchors[j].P, m_bendLines[i].P1, m_bendLines[i].P2) < ZERO)
                        continue;

                    // A candidate is dropped when another bend line crosses or lies wholly inside
                    // the region between this line and the anchor, since that nearer line bends
                    // first.
                    if (AnyBendingLineInside(i, m_anchors[j].P))
                        continue;

                    m_effectiveBendLines.Add(
                        new EffectiveBendLineFiller(m_bendLines[i], m_anchors[j], m_tanAngle));                    
                }
            }
        }

        private void JoinEffectiveLines()
        {
            //Join to other existing effective bending lines
            for (int i = m_effectiveBendLines.Count -1; i >= 0; i--)
            {
                // Joining removes entries, so the list can shrink below the loop index; this check
                // stops an index past the end from being used.
                if(i <= m_effectiveBendLines.Count -1)
                {
                    JoinEffectiveLinesTryToJoin(i, i - 1);
                }
            }
        }

        private void DeleteNonConnectedEffectiveLines()
        {
            var connectedBendLines = new bool[m_effectiveBendLines.Count];

            for (int i = 0; i < m_effectiveBendLines.Count; i++)
            {
                connectedBendLines[i] = false;
            }

            for (int i = 0; i < m_bendLines.Count; i++)
            {
                // A fresh BendLine is built from each bend line's ends, so joining adds to that
                // copy and leaves the stored bend line unchanged.
                var bendLine = new BendLine(m_bendLines[i].P1, m_bendLines[i].P2, m_tanAngle);
                for (int j = m_effectiveBendLines.Count - 1; j >= 0; j--)
                {
                    // OR keeps a flag set once any bend line joins that effective line; a later
                    // failed join cannot clear it.
                    connectedBendLines[j] = connectedBendLines[j] || bendLine.Join(m_effectiveBendLines[j]);
                }
            }

            for (int i = m_effectiveBendLines.Count - 1; i >= 0; i--)
            {
                if(!connectedBendLines[i])
                {
                    m_effectiveBendLines.RemoveAt(i);
                }
            }
  
        }

        private void Trim(xyz[] Polygon)
        {
            {
                xyz Intersection;

                for (int i = 0; i < Polygon.Length; i++)
                {
                    int j;
                    if (i == Polygon.Length - 1)
                        j = 0;
                    else
                        j = i + 1;

                    var Axis = AxisBuilder.Create(Polygon[i], Polygon[j], Polygon[i] + xyz.UNITARY_Z);
                    // If no axis can be built from this edge, for example when two vertices
                    // coincide, trimming stops and the remaining edges are not applied.
                    if (Axis == null)
                        return;

                    for (int k = 0; k < m_effectiveBendLines.Count; k++)
                    {
                        if (CoplanarIntersection(m_effectiveBendLines[k].P1,
                            m_effectiveBendLines[k].P2, Polygon[i], Polygon[j],
                            out Intersection))
                        {
                            var PosibleAnchor = Axis.ToLocal(m_effectiveBendLines[k].P1);
                            // An end with positive local z is on the far side of this edge and is
                            // moved to the crossing point. The counter-clockwise winding on
                            // CalculateGeometry's polygon sets which side is outside.
                            if (PosibleAnchor.z > ZERO)
                                (m_effectiveBendLines[k]).SetP1(Intersection);
                            if (Axis.ToLocal(m_effectiveBendLines[k].P2).z > ZERO)
                                (m_effectiveBendLines[k]).SetP2(Intersection);
                        }
                    }
                }
            }
        }

        private double GetBendingLineTolerance()
        {
            // Tolerance of 0.01 in, so an end lying on the polygon edge still counts as inside.
            return  0.01 * GlobalUnitSystem.Length.In;
        }

        private double AreaXY(xyz p1, xyz p2, xyz p3)
        {
            // Twice the signed XY area of the triangle; positive means p3 is left of p1->p2.
            // Example: (0,0),(1,0),(0,1) gives 1.
            return (p2.x - p1.x) * (p3.y - p1.y) - (p3.x - p1.x) * (p2.y - p1.y);
        }

        private Boolean AreLinesCrossed(xyz p1, xyz p2, xyz l1, xyz l2)
        {
            // Strict test: each segment's ends must fall on opposite sides of the other segment.
            // Touching or collinear segments give a zero product and do not count as crossed.
            return AreaXY(p1, p2, l1) * AreaXY(p1, p2, l2) < 0 && AreaXY(l1, l2, p1) * AreaXY(l1, l2, p2) < 0;
        }

        private bool ArePolygonAndLineCrossed(xyz[] polygon, xyz p1, xyz p2)
        {
            for (var i = 0; i < polygon.Length; i++)
            {
                var current = polygon[i];
                // The last vertex wraps to the first, so the polygon is closed without repeating
                // its first point.
                var next = i == polygon.Length - 1 ? polygon[0] : polygon[i + 1];
                if (AreLinesCrossed(p1, p2, current, next))
                    return true;
            }
            return false;
        }

        private bool AnyBendingLineInside(int lineIndex, xyz anchorPoint)
        {
            var polygon = m_bendLines[lineIndex].GeneratePolygon(anchorPoint);

            for (int i = 0; i < m_bendLines.Count; i++)
            {
                if (i != lineIndex)
                {
                    var point1 = m_bendLines[i].P1;
                    var point2 = m_bendLines[i].P2;
                    if (ArePolygonAndLineCrossed(polygon, point1, point2) 
                        || (IsPointInPolygonXY(point1, polygon, GetBendingLineTolerance())
                        && IsPointInPolygonXY(point2, polygon, GetBendingLineTolerance()))
                        )
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Walks down from targetIndex to 0, trying to merge the source into each earlier line; -1
        /// ends the walk.
        /// </summary>
        private void JoinEffectiveLinesTryToJoin(int sourceIndex, int targetIndex)
        {
            if (targetIndex == -1)
                return;

            if (m_effectiveBendLines[targetIndex].Join(m_effectiveBendLines[sourceIndex]))
            {
                m_effectiveBendLines.RemoveAt(sourceIndex);
                // After a merge the source is gone and the target holds both, so the target is now
                // tried against the entries before it.
                JoinEffectiveLinesTryToJoin(targetIndex, targetIndex-1);
            }
            else
            {
                JoinEffectiveLinesTryToJoin(sourceIndex, targetIndex - 1);
            }
        }

        #endregion

        /// <param name="angle"> Extension angle </param>
        public EffectiveBendLinesGenerator(double angle)
        {
            // The angle is in degrees. Example: 45 gives a tangent of 1.
            m_tanAngle = Math.Tan(angle * (Math.PI / 180));
            m_bendLines = new List<BendLine>();
            m_anchors = new List<Anchor>();
            m_effectiveBendLines = new List<EffectiveBendLineFiller>();
        }

        #region Public methods

        /// <summary>
        /// Clear bending lines and anchors
        /// </summary>
        public void Clear()
        {
            m_anchors.Clear();
            m_bendLines.Clear();
            m_effectiveBendLines.Clear();
        }

        /// <summary>
        /// Calculate geometry
        /// </summary>
        /// <param name="polygon">Bending lines trimming polygon. Polygon allign counter clockwise shape</param>
        public void CalculateGeometry(xyz[] polygon)
        {
            // Order matters: candidates are trimmed to the outline before joining, so joined lines
            // have their final ends, and only then are lines not joined to any bend line removed.
            CreateAllPossibleEffectiveBendLines();
            Trim(polygon);
            JoinEffectiveLines();
            DeleteNonConnectedEffectiveLines();
        }

        /// <summary>
        /// Add new bending line
        /// </summary>
        /// <param name="p1">First temina point</param>
        /// <param name="P2">Second termina point</param>
        public void AddBendLine(xyz p1, xyz P2)
        {
            m_bendLines.Add(new BendLine(p1, P2, m_tanAngle));
        }

        /// <summary>
        /// Anchor creator
        /// </summary>
        /// <param name="iD">Anchor iD</param>
        /// <param name="p">Anchor plane</param>
        /// <returns>New anchor</returns>
        public Anchor AddAnchor(int iD, xyz p)
        {
            Anchor anchor = new Anchor(iD, p);
            m_anchors.Add(anchor);

            //Return the anchor reference to be used externally without needing to re-do the get method
            return anchor;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get the number of anchors
        /// </summary>
        public int AnchorCount { get => m_anchors.Count; }

        /// <summary>
        /// Get the an anchor by it index
        /// </summary>
        /// <param name="index">Index of anchor</param>
        /// <returns>Reference to anchor index</returns>
        public Anchor Anchor(int index) => m_anchors[index];

        /// <summary>
        /// Get bending line count
        /// </summary>
        public int BendLineCount { get => m_bendLines.Count; }

        /// <summary>
        /// Get bending line
        /// </summary>
        /// <param name="index">bending line index</param>
        /// <returns>Returns a bending line</returns>
        public BendLine BendLine(int index) => m_bendLines[index];

        /// <summary>
        /// Get effective bending line count
        /// </summary>
        public int EffectiveBendLineCount { get => m_effectiveBendLines.Count; }

        /// <summary>
        /// Get effective bending line
        /// </summary>
        /// <param name="index">effective bending line index</param>
        /// <returns>Returns a effective bending line</returns>
        public EffectiveBendLine EffectiveBendLine(int index) => m_effectiveBendLines[index];

        /// <summary>
        /// Get the most critical effective bending line
        /// </summary>
        public EffectiveBendLine CriticalEffectiveBendLine
        {
            get
            {
                EffectiveBendLine effectiveBendLine = null;

                // Returns null when no effective line is left, for example before
                // CalculateGeometry runs or when every candidate was removed.
                if (m_effectiveBendLines.Count == 0)
                    return effectiveBendLine;

                effectiveBendLine = m_effectiveBendLines[0];

                for (int i = 1; i < m_effectiveBendLines.Count; i++)
                {
                    // Strict greater-than, so on a tie the earliest line is kept.
                    if(m_effectiveBendLines[i].UnitaryMoment > effectiveBendLine.UnitaryMoment)
                        effectiveBendLine = m_effectiveBendLines[i];
                }

                return effectiveBendLine;
            }
        }


        #endregion

        #region Exposed Effective Bend Lines

        /// <summary>
        /// Effective bending line filler class
        /// </summary>
        private class EffectiveBendLineFiller : EffectiveBendLine
        {
            public EffectiveBendLineFiller(xyz p1, xyz p2, double tanAngle) : base(p1, p2, tanAngle)
            {

            }

            public EffectiveBendLineFiller(BendLine bendLine, Anchor anchor, double tanAngle) : base(bendLine, anchor, tanAngle)
            {

            }

            /// <summary>
            /// The trimming in the generator needs to move ends. Exposing SetP1 and SetP2 only in
            /// this private subclass keeps that out of reach of callers.
            /// </summary>
            public new void SetP1(xyz p)
            {
                base.SetP1(p);
            }

            public new void SetP2(xyz p)
            {
                base.SetP2(p);
            }
        }

        #endregion
    }

    public class EffectiveBendLine : BendLine
    {
        readonly List<Anchor> m_Anchors = new List<Anchor>();

        public EffectiveBendLine(xyz p1, xyz p2, double tanAngle) : base(p1, p2, tanAngle)
        {
            
        }

        public EffectiveBendLine(BendLine bendLine, Anchor anchor, double tanAngle) : base(bendLine, anchor, tanAngle)
        {
            m_Anchors.Add(anchor);
        }

        /// <summary>
        /// Join effective bending lines
        /// </summary>
        /// <param name="effectiveBendLine">Effective bending line to join</param>
        /// <returns>True if where joined, false if not</returns>
        public new bool Join(EffectiveBendLine effectiveBendLine)
        {
            var result = base.Join(effectiveBendLine);

            if (!result)
                return result;

            // Anchors are added only after a successful base join, so a failed join leaves this
            // line's anchors unchanged.
            for (int i = 0; i < effectiveBendLine.AnchorCount; i++)
            {
                m_Anchors.Add(effectiveBendLine.Anchors(i));
            }

            return result;
        }

        /// <summary>
        /// Anchor count
        /// </summary>
        public new int AnchorCount
        {
            get => m_Anchors.Count; 
        }

        /// <summary>
        /// Anchors of the bend line
        /// </summary>
        /// <param name="anchorIndex">Anchor index of this lines</param>
        /// <returns>Anchor reference</returns>
        public Anchor Anchors(int anchorIndex) 
        {
            return m_Anchors[anchorIndex];
        }

        /// <summary>
        /// Moment of of the anchor over the bend line
        /// </summary>
        /// <param name="anchorIndex">Anchor index</param>
        /// <returns>Moment of that anchor over the bend line</returns>
        public double Moment(int anchorIndex) => m_Anchors[anchorIndex].Force * Distance(anchorIndex);

        /// <summary>
        /// Distance to anchor
        /// </summary>
        /// <param name="anchorIndex">Anchor index</param>
        /// <returns>Distance to the anchor</returns>
        public double Distance(int anchorIndex) => DistancePointAndLine(m_Anchors[anchorIndex].P, P1, P2);

        /// <summary>
        /// Total moment of the bending line
        /// </summary>
        public double TotalMoment
        {
            get
            {
                double Moment = 0;
                for (int i = 0; i < m_Anchors.Count; i++)
                {
                    // Each term is anchor force times its perpendicular distance to this line,
                    // using the line's current ends.
                    Moment += this.Moment(i);
                }

                return Moment;
            }
        }

        /// <summary>
        /// Gets the unitary bending line (used to compute the critical one)
        /// </summary>
        public double UnitaryMoment
        {
            // Moment per unit length, so short and long lines compare fairly. A line of zero
            // length gives infinity or NaN.
            get => TotalMoment / Length;
        }
    }
}
