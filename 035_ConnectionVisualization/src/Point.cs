/*
 * Defines an immutable integer point that can add or subtract any IPoint and can be scaled by a
 * double factor.
 */
using System.Windows;

namespace ConnectionVisualization
{
    //=============================================================================
    /// Point is a simple struct holding x and y as integers to avoid rounding and double
    /// precission issues.    
    struct Point : IPoint
    {
        public static Point Zero = new Point(0, 0);

        private readonly int m_x;
        private readonly int m_y;

        public Point(int x, int y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// The left operand may be any IPoint, but the result is always this struct.
        /// </summary>
        public static Point operator +(IPoint point1, Point point2)
        {
            return new Point(point1.X + point2.X, point1.Y + point2.Y);
        }

        public static Point operator -(Point point1, IPoint point2)
        {
            return new Point(point1.X - point2.X, point1.Y - point2.Y);
        }

        /// <summary>
        /// The int cast truncates toward zero, so 0.5 × (3, -3) gives (1, -1).
        /// </summary>
        public static Point operator *(double factor, Point point)
        {
            return new Point((int)(factor * point.X), (int)(factor * point.Y));
        }

        public int X
        {
            get { return m_x; }
        }

        public int Y
        {
            get { return m_y; }
        }
    }
}
