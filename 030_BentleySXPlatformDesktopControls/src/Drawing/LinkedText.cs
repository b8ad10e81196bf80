/*
 * Pairs a rectangle geometry with an integer ID. Both are set only through the constructor and
 * exposed as read-only properties.
 */
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    public struct LinkedText
    {
        private RectangleGeometry m_TextRectangleGeometry;
        private int m_ID;

        public LinkedText(RectangleGeometry rectangleGeometry, int id)
        {
            m_TextRectangleGeometry = rectangleGeometry;
            m_ID = id;
        }

        public RectangleGeometry RectangleGeometry
        {
            get { return m_TextRectangleGeometry; }
        }

        public int ID
        {
            get { return m_ID; }
        }
    }
}
