using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// This struct captures the definition for an arc.
    /// </summary>
    struct ArcData
    {
        /// <summary>
        /// The fields are set only by the constructor and exposed through read-only properties, so
        /// a value stays unchanged after construction.
        /// </summary>
        private Point m_StartPoint;
        private Point m_FinalPoint;
        /// <summary>
        /// Size holds the x and y radii of the ellipse the arc follows, in the manner of WPF
        /// ArcSegment.
        /// </summary>
        private Size m_Size;
        /// <summary>
        /// With the same end points and radii, this flag picks the larger of the two possible arcs.
        /// </summary>
        private bool m_IsLargeArc;
        private bool m_Closed;
        private bool m_Filled;
        /// <summary>
        /// Rotation of the ellipse's x axis, which WPF ArcSegment expresses in degrees.
        /// </summary>
        private double m_Rotation;

        /// <summary>
        /// Sets properties for an Arc
        /// </summary>
        /// <param name="startPoint">arc start point</param>
        /// <param name="finalPoint">arc end point</param>
        /// <param name="size">x and y size values used in scaling</param>
        /// <param name="rotation">rotation angle</param>
        /// <param name="isLargeArc">if set to <c>true</c> a large arc to be drawn.</param>
        /// <param name="closed">if set to <c>true</c> [closed].</param>
        /// <param name="filled">if set to <c>true</c> [filled].</param>
        public ArcData(Point startPoint, Point finalPoint, Size size, double rotation, bool isLargeArc, bool closed, bool filled)
        {
            m_StartPoint = startPoint;
            m_FinalPoint = finalPoint;
            m_Size = size;
            m_IsLargeArc = isLargeArc;
            m_Closed = closed;
            m_Filled = filled;
            m_Rotation = rotation;
        }

        public Point StartPoint
        {
            get { return m_StartPoint; }
        }

        public Point FinalPoint
        {
            get { return m_FinalPoint; }
        }

        public Size Size
        {
            get { return m_Size; }
        }

        public bool IsLargeArc
        {
            get { return m_IsLargeArc; }
        }

        public bool Closed
        {
            get { return m_Closed; }
        }

        public bool Filled
        {
            get { return m_Filled; }
        }

        public double Rotation
        {
            get { return m_Rotation; }
        }
    }
}
