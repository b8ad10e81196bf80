/*
 * Paints the property tree onto a WPF DrawingContext. DrawTitle draws the header: a name cell and,
 * when values are shown, a value cell. DrawContent fills the background and then draws each
 * laid-out row from a DrawingNodesStructure. Rows bring their own positions and formatted text, so
 * this class only places images, centers content vertically and highlights the cursor row.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    using Drawing = System.Windows.Media.Drawing;

    internal class DrawingRender
    {
        /// <summary>
        /// All drawing goes to this context, and each pushed transform is popped in a finally block
        /// so that later drawing keeps its origin.
        /// </summary>
        private readonly DrawingContext m_render;
        private readonly FormattedDrawingText m_formattedText;
        private readonly Brush m_Background;

        /// <summary>
        /// Fills the cell if a background is given and centers the title in it; e.g. a 200×24 cell
        /// with text 80 wide and 14 high draws at (60, 5).
        /// </summary>
        private void DrawRectangle(Size size, String Title, double textSize, Brush Background, Brush Foreground)
        {
            if (Background != null)
                m_render.DrawRectangle(Background, null, new Rect(size));
            if (!String.IsNullOrEmpty(Title))
            {
                var formatted = m_formattedText.Create(Title, Foreground, textSize, size.Width);
                double width = formatted.WidthIncludingTrailingWhitespace;
                // Clamped at 0 so text wider than the cell starts at the left edge rather than at
                // a negative offset.
                double x = Math.Max(0, (size.Width - width) / 2);
                double y = Math.Max(0, (size.Height - formatted.Height) / 2);
                m_render.DrawText(formatted, new Point(x, y));
            };
        }

        /// <summary>
        ///  Draw an specific element of the tree
        /// </summary>
        /// <param name="drawingNode">element to draw</param>
        /// <param name="images">images to show</param>
        private void DrawContentRow(DrawingNode drawingNode, NodeImages images)
        {
            if (drawingNode.FormattedPropertyText!=null)
            { 
                // Centers the label vertically in the row, and a label taller than the row gets
                // offset 0; e.g. row 24 and text 16 give 4.
                double top = Math.Max(0, drawingNode.GeometryNode.Height - drawingNode.FormattedPropertyText.Height ) / 2;
                Point startPoint = drawingNode.PropertyStartPoint;
                var point = new Point(startPoint.X, drawingNode.PropertyStartPoint.Y + top);
                m_render.DrawText(drawingNode.FormattedPropertyText, point);
            }

            // Rows whose image type has no drawing in the set get only their label.
            Drawing image = images.ImageFrom(drawingNode.ImageType);
            if (image==null)
                return;

            // Moves the image down by half of the leftover space in the
            // row.
            double imageTop = Math.Max(0, drawingNode.GeometryNode.Height - image.Bounds.Height) / 2;
           
            m_render.PushTransform(new TranslateTransform(drawingNode.ImageStartPoint.X, drawingNode.ImageStartPoint.Y + imageTop));
            try
            {
                m_render.DrawDrawing(image);
            }
            finally
            {
                m_render.Pop();
            }
        }

        private void DrawCursor(Rect rectangle, Brush background, Pen pen)
        {
            m_render.DrawRoundedRectangle(background, pen, rectangle, 4, 4);
        }

        #region Public
        public DrawingRender(DrawingContext render, Brush Background)
        {
            m_render = render;
            m_Background = Background;
            // Header captions always use Arial, whatever typeface the row text uses.
            m_formattedText = new FormattedDrawingText(new Typeface("Arial"));
        }

        public void DrawTitle(Size size, DrawingConfiguration Configuration, Brush background, Brush foreground, double textSize)
        {
            // With values shown, the header splits by DivisionPercent; e.g. width 300 and 0.4 give
            // a 120-wide name cell and a 180-wide value cell starting at x 120.
            Size SizeProperty = new Size(Configuration.ShowDataValue  ? size.Width * Configuration.DivisionPercent : size.Width, size.Height);
            DrawRectangle(SizeProperty, Bentley.SXPlatform.Core.Resources.LanguageStrings.LABEL_PROPERTY_NAME, textSize, background, foreground);

            if (!Configuration.ShowDataValue)
                return;

            double width = size.Width * (1 - Configuration.DivisionPercent);

            m_render.PushTransform(new TranslateTransform(SizeProperty.Width, 0));
            try
            {
                DrawRectangle(new Size(width, size.Height), Bentley.SXPlatform.Core.Resources.LanguageStrings.LABEL_VALUE_NAME, textSize, background, foreground);
            }
            finally
            {
                m_render.Pop();
            }
        }

        public void DrawContent(Size size, DrawingNodesStructure geometryItems, NodeImages images, Brush cursorBrush)
        {
            // The background always covers the whole area, even when no rows have been built.
            m_render.DrawRectangle(m_Background, new Pen(Brushes.Transparent,0), new Rect(size));
            
            if (geometryItems.Items == null)
                return;
          
            foreach (DrawingNode drawingNode in geometryItems.Items)
            {
                // The cursor highlight is drawn before its row so that the label and image appear
                // on top of it.
                if (drawingNode.IsCursor)
                {
                    DrawCursor(drawingNode.CursorRect, cursorBrush, null);
                }
                DrawContentRow(drawingNode, images);
            }
        }

        #endregion
    }
}
