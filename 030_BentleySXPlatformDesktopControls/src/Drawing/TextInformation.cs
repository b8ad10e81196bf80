/*
 * Hit-tests linked text items against a point by moving each text rectangle through the stored
 * transform, then a zoom about the drawing center, then the pan, and returns the ID of the first
 * rectangle in array order that contains the point, or null when none does or the array is empty.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// Finds the text placed under a point of the drawing, taking the zoom and pan into account
    /// </summary>
    public class TextInformation : ITextInformation
    {
        private readonly LinkedText[] m_GeometryDataList;
        private readonly TransformGroup m_TransformGroup;
        private readonly Point m_DrawingCenter;

        public TextInformation(LinkedText[] geometryDataList, TransformGroup transformGroup, Point drawingCenter)
        {
            m_GeometryDataList = geometryDataList;
            m_TransformGroup = transformGroup;
            m_DrawingCenter = drawingCenter;
        }

        public uint? TextIDAtPoint(Point wantedPoint, Point panDelta, double zoomFactor)
        {
            foreach (LinkedText text in m_GeometryDataList)
            {
                // Cloning keeps the shared transform and each text's geometry unchanged between
                // calls.
                TransformGroup transform = m_TransformGroup.CloneCurrentValue();
                // Children apply in order, so with zoom 2 about center (100,100) and pan (5,0), a
                // rectangle corner at (110,100) lands at (125,100).
                transform.Children.Add(new ScaleTransform(zoomFactor, zoomFactor, m_DrawingCenter.X, m_DrawingCenter.Y));
                transform.Children.Add(new TranslateTransform(panDelta.X, panDelta.Y));

                RectangleGeometry rectangle = text.RectangleGeometry.CloneCurrentValue();
                rectangle.Transform = transform;

                if (rectangle.FillContains(wantedPoint))
                {
                    return (uint)text.ID;
                }
            }

            return null;
        }
    }
}
