/*
 * Gathers what the base plate stress drawing needs in one place. The drawer pushes in plate
 * outlines and anchors: AddSectionPolygon opens an outline and returns its index, AddSectionPoint
 * appends vertices to that index, and AddAnchor appends a point with its diameter. Everything
 * stress-related comes from the results object on each call rather than being copied: bearing
 * polygons, stress at a point, anchor tensions, extremes and the solved flag. It therefore
 * reflects that object's state at the time of the call.
 */
using System.Collections.Generic;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;

namespace SteelFrameConnectionElements.Drawing._2D
{
    /// <summary>
    /// What the base plate stress drawing shows for one analysis: the plate outlines and anchors
    /// added by the drawer, and from the results the stressed (bearing) polygons, the stress at a
    /// point, the anchor tensions and the value limits.
    /// </summary>
    public class TAnalysisData
    {
        private readonly TBasePlateAnalysisResults m_results;
        /// <summary>
        /// Parallel to m_anchorDiameters. AddAnchor appends to both, so index i names the same
        /// anchor in each, and GetAnchorData relies on that.
        /// </summary>
        private readonly List<xyz> m_anchors = new List<xyz>();
        private readonly List<double> m_anchorDiameters = new List<double>();
        private readonly List<List<xyz>> m_sections = new List<List<xyz>>();

        public TAnalysisData(TBasePlateAnalysisResults Results)
        {
            m_results = Results;
        }

        public void AddAnchor(double X, double Y, double Diameter)
        {
            m_anchors.Add(new xyz(X, Y));
            m_anchorDiameters.Add(Diameter);
        }

        public void GetAnchorData(int Index, out double X, out double Y, out double Diameter)
        {
            X = m_anchors[Index].x;
            Y = m_anchors[Index].y;
            Diameter = m_anchorDiameters[Index];
        }

        /// <summary>
        /// Starts a new plate outline and returns its index.
        /// </summary>
        public int AddSectionPolygon()
        {
            m_sections.Add(new List<xyz>());
            // The returned index is the new outline's position, so the first call returns 0 and
            // the second 1. Pass it to AddSectionPoint and GetSectionPoint.
            return m_sections.Count - 1;
        }

        public void AddSectionPoint(int Polygon, double X, double Y)
        {
            // Polygon must be an index already returned by AddSectionPolygon; any other value
            // makes the list indexer throw ArgumentOutOfRangeException.
            m_sections[Polygon].Add(new xyz(X, Y));
        }

        public int SectionPointCount(int Polygon) { return m_sections[Polygon].Count; }

        public void GetSectionPoint(int Polygon, int Point, out double X, out double Y)
        {
            X = m_sections[Polygon][Point].x;
            Y = m_sections[Polygon][Point].y;
        }

        /// <summary>
        /// A null ConcreteBearing becomes an empty array, so StressedSectionPolygonCount is 0
        /// instead of throwing when there are no bearing polygons.
        /// </summary>
        private xyz[][] StressedPolygons { get { return m_results.ConcreteBearing ?? new xyz[0][]; } }

        public int StressedSectionPointCount(int Polygon) { return StressedPolygons[Polygon].Length; }

        public void GetStressedSectionPoint(int Polygon, int Point, out double X, out double Y)
        {
            X = StressedPolygons[Polygon][Point].x;
            Y = StressedPolygons[Polygon][Point].y;
        }

        public double StressedSectionValue(double X, double Y) { return m_results.ConcreteStress(X, Y); }

        /// <summary>
        /// Indexes the results' tension list directly; nothing here ties this index to the order of
        /// the AddAnchor calls.
        /// </summary>
        public double AnchorTension(int Index) { return m_results.AnchorTensions[Index]; }

        public int AnchorCount { get { return m_anchors.Count; } }

        public int SectionPolygonCount { get { return m_sections.Count; } }

        public int StressedSectionPolygonCount { get { return StressedPolygons.Length; } }

        public double MaxConcrete { get { return m_results.MaxConcreteStress; } }

        public double MinConcrete { get { return m_results.MinConcreteStress; } }

        public double MaxSteel { get { return m_results.MaxAnchorTension; } }

        public double MinSteel { get { return m_results.MinAnchorTension; } }

        public bool StressSolved { get { return m_results.Solved; } }
    }
}
