using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Analysis;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// A base plate for biaxial analysis: its outline (one or more closed curves), its anchors and
    /// the state of its reactions. The state is the neutral axis, given by its Angle (degrees from
    /// x, with the compressed side on its left) and by the BearingLength from the most compressed
    /// corner to it, the peak concrete stress and the tension of the anchor farthest from the
    /// neutral axis; the other anchors on the tension side carry tension in proportion to their
    /// distance from it. Reaction forces are positive in bearing and negative in the anchors; their
    /// moments follow RBiaxialLoad (Mxx = ΣF·y, Myy = −ΣF·x).
    /// </summary>
    public class TBasePlateGeometry
    {
        /// <summary>
        /// A closed outline, vertex by vertex.
        /// </summary>
        public class TCurve
        {
            private readonly List<xyz> m_points = new List<xyz>();

            public void Add(double x, double y)
            {
                m_points.Add(new xyz(x, y));
            }

            public xyz[] Points { get { return m_points.ToArray(); } }
        }

        private readonly TBiaxialPressureDistribution m_pressure;
        private readonly double m_anchorArea;
        private readonly double m_elasticityRatio;
        private readonly List<TCurve> m_curves = new List<TCurve>();
        private readonly List<xyz> m_anchors = new List<xyz>();

        public TBasePlateGeometry(TBiaxialPressureDistribution PressureDistribution, double AnchorArea, double ElasticityRatio)
        {
            m_pressure = PressureDistribution;
            m_anchorArea = AnchorArea;
            m_elasticityRatio = ElasticityRatio;
        }

        public TCurve AppendCurve()
        {
            var curve = new TCurve();
            m_curves.Add(curve);
            return curve;
        }

        public void AddAnchor(double x, double y)
        {
            m_anchors.Add(new xyz(x, y));
        }

        #region Neutral axis

        private xyz GetAxisDirection()
        {
            return new xyz(MathEx.CosDeg(Angle), MathEx.SinDeg(Angle));
        }

        /// <summary>
        /// Unit normal to the neutral axis, pointing into the compressed side.
        /// </summary>
        private xyz GetCompressionNormal()
        {
            return new xyz(-MathEx.SinDeg(Angle), MathEx.CosDeg(Angle));
        }

        private void GetProjectionRange(xyz Normal, out double Min, out double Max)
        {
            Min = MathEx.INFINITE;
            Max = -MathEx.INFINITE;
            foreach (var curve in m_curves)
                foreach (var p in curve.Points)
                {
                    Min = Math.Min(Min, p.DotBy(Normal));
                    Max = Math.Max(Max, p.DotBy(Normal));
                }
        }

        /// <summary>
        /// Extent of the plate across the neutral axis.
        /// </summary>
        public double Depth()
        {
            GetProjectionRange(GetCompressionNormal(), out double min, out double max);
            return max - min;
        }

        /// <summary>
        /// Depth of a point below the neutral axis: positive on the compressed side.
        /// </summary>
        public double Depth(xyz Point)
        {
            xyz n = GetCompressionNormal();
            GetProjectionRange(n, out double min, out double max);
            return Point.DotBy(n) - (max - BearingLength);
        }

        /// <summary>
        /// Depth of the anchor farthest on the tension side; zero or more when no anchor is in
        /// tension.
        /// </summary>
        public double FarthestAnchorDepth()
        {
            double d = MathEx.INFINITE;
            foreach (var a in m_anchors)
                d = Math.Min(d, Depth(a));
            return d;
        }

        #endregion

        #region Reactions

        /// <summary>
        /// Tension force (negative) of an anchor: the farthest anchor pulls with MaxAnchorTension,
        /// the others in proportion to their distance from the neutral axis; anchors on the
        /// compressed side pull nothing, and no anchor pushes.
        /// </summary>
        public double AnchorForce(int Index)
        {
            double far = FarthestAnchorDepth();
            double d = Depth(m_anchors[Index]);
            if (far > -MathEx.ZERO || d >= 0)
                return 0.0;
            return -Math.Max(0, MaxAnchorTension) * d / far;
        }

        /// <summary>
        /// Keeps the part of a polygon on the left of the line A→B.
        /// </summary>
        private static xyz[] ClipLeft(xyz[] Polygon, xyz A, xyz B)
        {
            var result = new List<xyz>();
            xyz t = B - A;
            Func<xyz, double> side = p => t.x * (p.y - A.y) - t.y * (p.x - A.x);
            for (int i = 0; i < Polygon.Length; i++)
            {
                xyz p = Polygon[i];
                xyz q = Polygon[(i + 1) % Polygon.Length];
                double sp = side(p), sq = side(q);
                if (sp >= 0) result.Add(p);
                if ((sp >= 0) != (sq >= 0))
                    result.Add(p + (sp / (sp - sq)) * (q - p));
            }
            return result.ToArray();
        }

        /// <summary>
        /// The compressed part of each outline.
        /// </summary>
        private List<xyz[]> GetCompressedPolygons()
        {
            var polygons = new List<xyz[]>();
            if (BearingLength <= 0)
                return polygons;
            xyz n = GetCompressionNormal();
            GetProjectionRange(n, out double min, out double max);
            xyz onAxis = (max - BearingLength) * n;
            foreach (var curve in m_curves)
            {
                var clipped = ClipLeft(curve.Points, onAxis, onAxis + GetAxisDirection());
                if (clipped.Length >= 3)
                    polygons.Add(clipped);
            }
            return polygons;
        }

        /// <summary>
        /// Force and moments of a stress s = a + b·x + c·y over a polygon, from the polygon's area
        /// integrals (Green's theorem); the sign of the area makes it independent of the winding.
        /// </summary>
        private static void IntegrateStress(xyz[] Polygon, double a, double b, double c, out double F, out double Fx, out double Fy)
        {
            double A = 0, Sx = 0, Sy = 0, Ixx = 0, Iyy = 0, Ixy = 0;
            for (int i = 0; i < Polygon.Length; i++)
            {
                xyz p = Polygon[i];
                xyz q = Polygon[(i + 1) % Polygon.Length];
                double k = p.x * q.y - q.x * p.y;
                A += k / 2;
                Sx += (p.x + q.x) * k / 6;
                Sy += (p.y + q.y) * k / 6;
                Ixx += (p.x * p.x + p.x * q.x + q.x * q.x) * k / 12;
                Iyy += (p.y * p.y + p.y * q.y + q.y * q.y) * k / 12;
                Ixy += (p.x * q.y + 2 * p.x * p.y + 2 * q.x * q.y + q.x * p.y) * k / 24;
            }
            double sign = A < 0 ? -1 : 1;
            F = sign * (a * A + b * Sx + c * Sy);
            Fx = sign * (a * Sx + b * Ixx + c * Ixy);
            Fy = sign * (a * Sy + b * Ixy + c * Iyy);
        }

        /// <summary>
        /// Resultant of the reactions, of all of them or only those on the left of the line P1→P2,
        /// with or without the bearing and the anchor tensions.
        /// </summary>
        private RBiaxialLoad GetReactions(bool IncludeBearing, bool IncludeTension, xyz? P1, xyz? P2)
        {
            double P = 0, Mxx = 0, Myy = 0;
            if (IncludeBearing)
            {
                xyz n = GetCompressionNormal();
                GetProjectionRange(n, out double min, out double max);
                double offset = max - BearingLength;
                double k = m_pressure.StressGradient;
                double a = m_pressure.StressAtNeutralAxis - k * offset;
                foreach (var polygon in GetCompressedPolygons())
                {
                    var part = P1.HasValue ? ClipLeft(polygon, P1.Value, P2.Value) : polygon;
                    if (part.Length < 3)
                        continue;
                    IntegrateStress(part, a, k * n.x, k * n.y, out double F, out double Fx, out double Fy);
                    P += F;
                    Mxx += Fy;
                    Myy -= Fx;
                }
            }
            if (IncludeTension)
            {
                for (int i = 0; i < m_anchors.Count; i++)
                {
                    xyz p = m_anchors[i];
                    if (P1.HasValue && (P2.Value.x - P1.Value.x) * (p.y - P1.Value.y) - (P2.Value.y - P1.Value.y) * (p.x - P1.Value.x) <= 0)
                        continue;
                    double F = AnchorForce(i);
                    P += F;
                    Mxx += F * p.y;
                    Myy -= F * p.x;
                }
            }
            return new RBiaxialLoad(P, Mxx, Myy);
        }

        /// <summary>
        /// Resultant of all the reactions on the plate.
        /// </summary>
        public RBiaxialLoad CalculateReactions()
        {
            return GetReactions(true, true, null, null);
        }

        /// <summary>
        /// Resultant of the reactions on the left of the cut P1→P2.
        /// </summary>
        public RBiaxialLoad CalculateSectionLoad(bool IncludeBearing, bool IncludeTension, xyz P1, xyz P2)
        {
            return GetReactions(IncludeBearing, IncludeTension, P1, P2);
        }

        /// <summary>
        /// The compressed zone, each vertex carrying its stress as z.
        /// </summary>
        public xyz[][] ConcreteBearing()
        {
            var polygons = GetCompressedPolygons();
            if (polygons.Count == 0)
                return null;
            var result = new xyz[polygons.Count][];
            for (int i = 0; i < polygons.Count; i++)
            {
                result[i] = new xyz[polygons[i].Length];
                for (int j = 0; j < polygons[i].Length; j++)
                    result[i][j] = new xyz(polygons[i][j].x, polygons[i][j].y, m_pressure.CalculateStress(Depth(polygons[i][j])));
            }
            return result;
        }

        public double Area()
        {
            double area = 0;
            foreach (var curve in m_curves)
            {
                IntegrateStress(curve.Points, 1, 0, 0, out double F, out double Fx, out double Fy);
                area += F;
            }
            return area;
        }

        #endregion

        public int AnchorCount { get { return m_anchors.Count; } }

        public xyz Anchor(int Index) { return m_anchors[Index]; }

        public double AnchorArea { get { return m_anchorArea; } }

        public double ElasticityRatio { get { return m_elasticityRatio; } }

        public TBiaxialPressureDistribution PressureDistribution { get { return m_pressure; } }

        public double Angle { get; set; }

        public double BearingLength { get { return m_pressure.BearingLength; } set { m_pressure.BearingLength = value; } }

        public double MaxConcreteStress { get { return m_pressure.Stress; } set { m_pressure.Stress = value; } }

        public double MaxAnchorTension { get; set; }
    }
}
