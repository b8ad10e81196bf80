/*
 * Splits a custom section's segments into connected groups. Two segments belong together when they
 * share an endpoint, directly or through a chain of other segments; segments marked IsJoin are
 * left out. The work is lazy: the first read of SubSections or SubPoints runs Calculate, which
 * seeds one SubSection per non-join segment and merges connected ones until a pass changes
 * nothing. It then stores each group's segments and distinct endpoints, and later reads return
 * these cached lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelSectionsLibrary
{
    class SubSectionsCalculator
    {
        /// <summary>
        /// Working group used only during Calculate. Its point set is exactly the endpoints of its
        /// segments, so connectivity is decided by endpoints alone.
        /// </summary>
        private class SubSection
        {
            readonly HashSet<ISectionCustomSegment> m_segments = new HashSet<ISectionCustomSegment>();
            readonly HashSet<IPoint> m_points = new HashSet<IPoint>();

            public SubSection(ISectionCustomSegment segment)
            {
                m_segments.Add(segment);
                m_points.Add(segment.StartPoint);
                m_points.Add(segment.EndPoint);
            }

            private void AddPoint(IPoint point)
            {
                if (!m_points.Contains(point))
                {
                    m_points.Add(point);
                }
            }

            private bool IsConnected(ISectionCustomSegment segment)
            {
                if (m_points.Contains(segment.StartPoint) ||
                    m_points.Contains(segment.EndPoint))
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// True when any segment of the other group has an endpoint already in this group's
            /// point set. Distinct point objects with equal coordinates do not connect unless the
            /// point class treats them as equal.
            /// </summary>
            public bool IsConnected(SubSection section)
            {
                foreach (var segment in section.Segments)
                {
                    if (IsConnected(segment))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Takes over the other group's points and segments, and the caller then discards that
            /// group. The hash sets ignore duplicates.
            /// </summary>
            public void AddSection(SubSection section)
            {
                foreach (var point in section.m_points)
                {
                    m_points.Add(point);
                }

                foreach (var segment in section.Segments)
                {
                    m_segments.Add(segment);
                }
            }

            public bool ContainsJoint(object joint)
            {
                return m_points.Contains(joint);
            }

            public int PointsCount { get { return m_points.Count; } }

            /// <summary>
            /// Hash set order, so the order of segments in each result list is not tied to input
            /// order.
            /// </summary>
            public IEnumerable<ISectionCustomSegment> Segments { get { return m_segments; } }
        }
        readonly IEnumerable<IPoint> m_points;
        readonly IEnumerable<ISectionCustomSegment> m_segments;
        List<List<ISectionCustomSegment>> m_subSections;
        List<List<IPoint>> m_subPoints;

        /// <summary>
        /// Each group starts from one non-join segment, in input order. The input enumerable is
        /// read here, on first access, not at construction.
        /// </summary>
        SubSection[] CreateInitialModels()
        {
            List<SubSection> subSections = new List<SubSection>();
            foreach (var segment in m_segments)
            {
                if (!segment.IsJoin)
                {
                    var subSection = new SubSection(segment);
                    subSections.Add(subSection);
                }
            }
            return subSections.ToArray();
        }

        void Calculate()
        {
            var subSections = CreateInitialModels();
            bool hadJoining;
            // Merging can need more than one pass. With A(p1-p2), B(p3-p4) and C(p2-p3) in that
            // order, A cannot take B at first. It then takes C and gains p3, and only the next
            // pass lets it take B; a final pass with no merge ends the loop.
            do
            {
                hadJoining = false;
                for (int i = 0; i < subSections.Length; i++)
                {
                    if (subSections[i] != null)
                    {
                        for (int j = 0; j < subSections.Length; j++)
                        {
                            if (i != j)
                            {
                                if (subSections[j] != null)
                                {
                                    if (subSections[i].IsConnected(subSections[j]))
                                    {
                                        subSections[i].AddSection(subSections[j]);
                                        // Nulling the absorbed group keeps array indices stable
                                        // while removing it from later comparisons.
                                        subSections[j] = null;
                                        hadJoining = true;
                                    }
                                }
                            }
                        }
                    }
                }
            } while (hadJoining);

            CalculateSubSections(subSections);
            CalculateSubPoints();
        }

        /// <summary>
        /// With no segments, or only join segments, the result is an empty list, not null.
        /// </summary>
        private void CalculateSubSections(SubSection[] subSections)
        {
            m_subSections = new List<List<ISectionCustomSegment>>();
            for (int i = 0; i < subSections.Length; i++)
            {
                if (subSections[i] != null)
                {
                    m_subSections.Add(new List<ISectionCustomSegment>(subSections[i].Segments));   
                }
            }
        }

        /// <summary>
        /// Lists each group's distinct endpoints in order of first appearance, start before end.
        /// List.Contains uses the same default equality as the hash sets.
        /// </summary>
        private void CalculateSubPoints()
        {
            m_subPoints = new List<List<IPoint>>();
            foreach (var subSection in m_subSections)
            {
                var subPoint = new List<IPoint>();
                foreach (ISectionCustomSegment segment in subSection)
                {
                    if (!subPoint.Contains(segment.StartPoint))
                    {
                        subPoint.Add(segment.StartPoint);
                    }

                    if (!subPoint.Contains(segment.EndPoint))
                    {
                        subPoint.Add(segment.EndPoint);
                    }
                }

                m_subPoints.Add(subPoint);
            }
        }

        public SubSectionsCalculator(IEnumerable<IPoint> points, IEnumerable<ISectionCustomSegment> segments)
        {
            m_points = points;
            m_segments = segments;
        }

        /// <summary>
        /// Calculate fills both caches at once, so reading either property first serves the other
        /// as well.
        /// </summary>
        public List<List<ISectionCustomSegment>> SubSections
        {
            get
            {
                if (m_subSections == null)
                {
                    Calculate();
                }
                return m_subSections;
            }
        }

        public List<List<IPoint>> SubPoints
        {
            get
            {
                if (m_subPoints == null)
                {
                    Calculate();
                }
                return m_subPoints;
            }
        }
    }
}
