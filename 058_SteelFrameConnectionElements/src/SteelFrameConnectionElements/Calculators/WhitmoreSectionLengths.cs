/*
 * Computes a 30-degree spread length (TAN30 times each fastened length) on the column and beam
 * sides of a brace gusset, and trims each spread against the points where gusset edges cross the
 * line from m_ColumnX through m_NexPoint. Before every intersection, the m_vertexes points are
 * mirrored by the quadrant signs of m_position. Calculate returns the gusset length plus the spill
 * onto the column and beam. The two other calculators return distances from the column and beam
 * reference points to plate edges. CalculateCornerBlockShearFailureExternalLines relies on
 * AssignBraceDirection having been called first.
 */
using System;
using System.Collections;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    public class WhitmoreSectionLengths
    {
        public const double TAN30 = 0.57735026919;
        private readonly double m_colSideFastenedLength;
        private readonly double m_beamSideFastenedLength;
        private readonly xyz[] m_vertexes;
        private readonly xyz m_XPointColumn;
        private readonly xyz m_XPointBeam;
        private readonly xyz m_BeamX;
        private readonly xyz m_ColumnX;
        private readonly xyz m_NexPoint;
        private readonly BracePosition m_position;
        private readonly bool m_attachedToBeam;
        private readonly bool m_attachedToColumn;
        private xyz m_braceDirection;

        /// <summary>
        /// Returns +1 for the right-hand positions and -1 otherwise; GetSignY likewise returns +1
        /// only for the upper positions.
        /// </summary>
        protected double GetSignX()
        {
            var params_ListX = new ArrayList { BracePosition.UpperRight, BracePosition.LowerRight };
            return (params_ListX.Contains(m_position) ? 1 : -1);
        }

        protected double GetSignY()
        {
            var params_listY = new ArrayList { BracePosition.UpperRight, BracePosition.UpperLeft };
            return (params_listY.Contains(m_position) ? 1 : -1);
        }

        private void ApplySigns(ref xyz Point)
        {
            Point = new xyz(GetSignX() * Point.x, GetSignY() * Point.y);
        }

        /// <summary>
        /// Intersects the line through m_ColumnX and m_NexPoint with the mirrored edge
        /// Vertex1-Vertex2. When CoplanarIntersection reports no intersection, a point at
        /// MathEx.INFINITE in both coordinates is returned instead.
        /// </summary>
        private void GetIntersection(xyz Vertex1, xyz Vertex2, out xyz Intersection)
        {
            var vertex1ConSignos = Vertex1;
            var vertexU2ConSignos = Vertex2;

            ApplySigns(ref vertex1ConSignos);
            ApplySigns(ref vertexU2ConSignos);

            if (!MathXYZ.CoplanarIntersection(m_ColumnX, m_NexPoint, vertex1ConSignos,
                vertexU2ConSignos, out Intersection))
            {
                Intersection = new xyz(MathExtensions.MathEx.INFINITE, MathExtensions.MathEx.INFINITE);
            }
        }

        /// <summary>
        /// Builds a unit direction perpendicular to the edge in the XY plane (the edge crossed with
        /// +Z), draws a line from initialPoint along it and intersects that line with the edge,
        /// which gives the foot of the perpendicular from initialPoint.
        /// </summary>
        private void GetIntersectionPerpendicular(xyz initialPoint, xyz Vertex1, xyz Vertex2, out xyz Intersection)
        {
            var vertex1ConSignos = Vertex1;
            var vertexU2ConSignos = Vertex2;

            ApplySigns(ref vertex1ConSignos);
            ApplySigns(ref vertexU2ConSignos);

            // The perpendicular and the intersection both use the mirrored edge.
            var ElVector = vertexU2ConSignos.SubtractU(vertex1ConSignos);
            var Perp = ElVector.CrossBy(new xyz(0.0, 0, 1)).Unitary();

            var Otropunto = initialPoint + Perp;

            if (!MathXYZ.CoplanarIntersection(initialPoint, Otropunto, vertex1ConSignos, vertexU2ConSignos,
                out Intersection))
            {
                Intersection = new xyz(MathExtensions.MathEx.INFINITE, MathExtensions.MathEx.INFINITE);
            }
        }

        public WhitmoreSectionLengths(double colSideFastenedLength, double beamSideFastenedLength, double slopeAngle,
            xyz[] vertexes, xyz XPointColumn, xyz XPointBeam,
            xyz beamX, xyz columnX, xyz nextPoint,
            BracePosition position, bool attachedToBeam, bool attachedToColumn)
        {
            m_colSideFastenedLength = colSideFastenedLength;
            m_beamSideFastenedLength = beamSideFastenedLength;
            m_vertexes = vertexes;
            m_XPointColumn = XPointColumn;
            m_XPointBeam = XPointBeam;
            m_BeamX = beamX;
            m_ColumnX = columnX;
            m_NexPoint = nextPoint;
            m_position = position;
            m_attachedToBeam = attachedToBeam;
            m_attachedToColumn = attachedToColumn;
        }

        /// <summary>
        /// Example: fastened lengths 6 and 4 give spreads of 3.464 and 2.309, and with a y offset
        /// of 1 Lgus starts at 6.773. If the nearer column crossing is 2 away, Lcol becomes 1.464;
        /// a beam crossing 3 away makes Lbeam 0, and Lgus ends at 5.309.
        /// </summary>
        public void Calculate(out double Lgus, out double Lcol, out double Lbeam)
        {
            Lcol = TAN30 * m_colSideFastenedLength;
            Lbeam = TAN30 * m_beamSideFastenedLength;

            Lgus = Lcol + Lbeam + Math.Abs(m_XPointColumn.y - m_XPointBeam.y);

            // m_vertexes needs at least five points; per the variable names, edges (0,4) and (3,4)
            // are the column side and edges (0,1) and (1,2) the beam side.
            GetIntersection(m_vertexes[0], m_vertexes[4], out var colTop);
            GetIntersection(m_vertexes[0], m_vertexes[1], out var beamTop);
            GetIntersection(m_vertexes[3], m_vertexes[4], out var colBot);
            GetIntersection(m_vertexes[1], m_vertexes[2], out var beamBot);

            double distCT = m_ColumnX.DistanceToPoint(colBot), distCB = m_ColumnX.DistanceToPoint(colTop);
            // Keeps only the part of the spread that reaches past the nearer edge crossing, with
            // Math.Max clamping it at zero.
            Lcol = Math.Max(0, Lcol - Math.Min(distCT, distCB));

            double distBT = m_BeamX.DistanceToPoint(beamBot), distBB = m_BeamX.DistanceToPoint(beamTop);
            Lbeam = Math.Max(0, Lbeam - Math.Min(distBT, distBB));

            // The spills are removed from Lgus before the zeroing below, so a spill zeroed there
            // stays excluded from the gusset length.
            Lgus = Lgus - Lcol - Lbeam;

            // Spill onto the beam is reported only when the gusset is attached to it and the
            // crossing with edge (1,2) is not nearer than the one with edge (0,1); the column test
            // below works the same way.
            if (!m_attachedToBeam || distBT < distBB)
            {
                Lbeam = 0;
            }

            if (!m_attachedToColumn || distCT < distCB)
            {
                Lcol = 0;
            }
        }

        /// <summary>
        /// The feet of the perpendiculars from m_ColumnX to edge (3,4) and from m_BeamX to edge
        /// (1,2) give the edge distances. From each foot, a second perpendicular onto the line
        /// through the reference point along m_braceDirection gives the gauge; that line is also
        /// mirrored by ApplySigns.
        /// </summary>
        public void CalculateCornerBlockShearFailureExternalLines(out double colSideDistance,
            out double beamSideDistance, out double colSideGauge, out double beamSideGauge)
        {
            GetIntersectionPerpendicular(m_ColumnX, m_vertexes[3], m_vertexes[4],
                out var ColSidePerpInt);
            GetIntersectionPerpendicular(m_BeamX, m_vertexes[1], m_vertexes[2],
                out var BeamSidePerpInt);

            GetIntersectionPerpendicular(ColSidePerpInt, m_ColumnX, m_ColumnX + m_braceDirection,
                out var ColSidePerpIntUp);
            GetIntersectionPerpendicular(BeamSidePerpInt, m_BeamX, m_BeamX + m_braceDirection,
                out var BeamSidePerpIntUp);

            colSideDistance = m_ColumnX.DistanceToPoint(ColSidePerpInt);
            beamSideDistance = m_BeamX.DistanceToPoint(BeamSidePerpInt);

            colSideGauge = ColSidePerpInt.DistanceToPoint(ColSidePerpIntUp);
            beamSideGauge = BeamSidePerpInt.DistanceToPoint(BeamSidePerpIntUp);
        }

        public void CalculateExtremeBoltEdgeDistances(out double colEdgeDist, out double beamEdgeDist)
        {
            GetIntersection(m_vertexes[3], m_vertexes[4], out var GUBot); //colSide
            GetIntersection(m_vertexes[1], m_vertexes[2], out var GUBot2); //beamSide

            colEdgeDist = m_ColumnX.DistanceToPoint(GUBot);
            beamEdgeDist = m_BeamX.DistanceToPoint(GUBot2);
        }

        public void AssignBraceDirection(xyz braceDirection)
        {
            m_braceDirection = braceDirection;
        }
    }
}
