/*
 * Holds one piece of formatted text at a position, with its pen and an optional ID, and works out
 * the rectangle the text covers on first request. GetTextRectangleGeometry builds that rectangle
 * from the position to the corner found by GetFinalPoint and keeps it for later reads.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    #region TextGeometryData
    /// <summary>
    /// Stores the essential values that represents a Text, this is used to
    /// store and carry over the values to the Drawing control
    /// </summary>
    public struct TextGeometryData
    {
        private Point m_Position;
        private FormattedText m_FormattedText;
        private RectangleGeometry m_TextRectangleGeometry;
        private uint? m_ID;
        private Pen m_Pen;

        public TextGeometryData(Point position, FormattedText formattedText, Pen pen, uint? ID)
        {
            m_Position = position;
            m_FormattedText = formattedText;
            m_Pen = pen;
            m_ID = ID;
            // A struct constructor must assign every field; the rectangle starts null so it is
            // built lazily.
            m_TextRectangleGeometry = null;
        }

        private Point GetFinalPoint()
        {
            double width = m_FormattedText.Width;
            double height = m_FormattedText.Height;

            // Adds the laid-out width and height to the position: text at (10,20) measuring 50 by
            // 12 ends at (60,32).
            return new Point(Position.X + width, Position.Y + height);
        }

        private RectangleGeometry GetTextRectangleGeometry()
        {
            if (m_TextRectangleGeometry == null)
            {
                m_TextRectangleGeometry = new RectangleGeometry(new Rect(m_Position, GetFinalPoint()));
            }

            return m_TextRectangleGeometry;
        }

        #region Public Properties

        public Point Position
        {
            get { return m_Position; }
        }

        public FormattedText FormattedText
        {
            get { return m_FormattedText; }
        }

        public Pen PenGeometry
        {
            get { return m_Pen; }
        }

        public RectangleGeometry TextRectangleGeometry
        {
            get { return GetTextRectangleGeometry(); }
        }

        public uint? ID
        {
            get { return m_ID; }
        }

        #endregion
    }
    #endregion
}
