using System;
using MathExtensions.XYZ;
using static MathExtensions.MathEx;
using static MathExtensions.XYZ.MathXYZ;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// A line about which a base plate bends, from P1 to P2. An anchor pulling on the plate loads
    /// the part of the line that lies within lines spread at the extension angle from the anchor:
    /// the anchor's foot on the line, plus and minus its distance times tan(angle). Two lines on
    /// the same straight line that meet or overlap join into one.
    /// </summary>
    public class BendLine
    {
        private xyz m_p1;
        private xyz m_p2;
        private readonly double m_tanAngle;

        public BendLine(xyz p1, xyz p2, double tanAngle)
        {
            m_p1 = p1;
            m_p2 = p2;
            m_tanAngle = tanAngle;
        }

        /// <summary>
        /// The part of BendLine that Anchor loads. Example: a line along x, an anchor 2 above it at
        /// x = 5 and tan 1 give the part from x = 3 to x = 7.
        /// </summary>
        protected BendLine(BendLine bendLine, Anchor anchor, double tanAngle)
        {
            m_tanAngle = tanAngle;
            GetLoadedPart(bendLine, anchor.P, tanAngle, out m_p1, out m_p2);
        }

        private static void GetLoadedPart(BendLine bendLine, xyz anchorPoint, double tanAngle, out xyz p1, out xyz p2)
        {
            xyz u = bendLine.Direction();
            xyz foot = bendLine.P1 + (anchorPoint - bendLine.P1).DotBy(u) * u;
            double halfLength = DistancePointAndLine(anchorPoint, bendLine.P1, bendLine.P2) * tanAngle;
            p1 = foot - halfLength * u;
            p2 = foot + halfLength * u;
        }

        private xyz Direction()
        {
            return (m_p2 - m_p1).Unitary();
        }

        protected void SetP1(xyz p)
        {
            m_p1 = p;
        }

        protected void SetP2(xyz p)
        {
            m_p2 = p;
        }

        /// <summary>
        /// Joins Other into this line when both lie on the same straight line and overlap or
        /// touch; this line then spans both. Returns false, leaving this line as it was, otherwise.
        /// </summary>
        public bool Join(BendLine Other)
        {
            double length = Length;
            if (length < ZERO)
                return false;
            if (DistancePointAndLine(Other.P1, m_p1, m_p2) > ZERO || DistancePointAndLine(Other.P2, m_p1, m_p2) > ZERO)
                return false;
            xyz u = Direction();
            double a = (Other.P1 - m_p1).DotBy(u);
            double b = (Other.P2 - m_p1).DotBy(u);
            double otherMin = Math.Min(a, b);
            double otherMax = Math.Max(a, b);
            if (otherMin > length + ZERO || otherMax < -ZERO)
                return false;
            xyz start = m_p1;
            m_p1 = start + Math.Min(0.0, otherMin) * u;
            m_p2 = start + Math.Max(length, otherMax) * u;
            return true;
        }

        /// <summary>
        /// The region between this line and an anchor that the anchor's loaded part covers: the
        /// triangle from the anchor to the ends of that part.
        /// </summary>
        public xyz[] GeneratePolygon(xyz anchorPoint)
        {
            GetLoadedPart(this, anchorPoint, m_tanAngle, out xyz p1, out xyz p2);
            return new xyz[] { anchorPoint, p1, p2 };
        }

        public xyz P1 { get { return m_p1; } }

        public xyz P2 { get { return m_p2; } }

        public double Length { get { return m_p1.DistanceToPoint(m_p2); } }
    }
}
