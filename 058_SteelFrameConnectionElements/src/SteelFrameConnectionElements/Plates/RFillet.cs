using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A straight fillet weld run on a plate, from its start point to its end point.
    /// </summary>
    public struct RFillet
    {
        private readonly xyz m_startPoint;
        private readonly xyz m_endPoint;

        public RFillet(xyz StartPoint, xyz EndPoint)
        {
            m_startPoint = StartPoint;
            m_endPoint = EndPoint;
        }

        public xyz StartPoint { get { return m_startPoint; } }

        public xyz EndPoint { get { return m_endPoint; } }

        public double Length { get { return m_startPoint.DistanceToPoint(m_endPoint); } }
    }
}
