/*
 * Carries a mouse position along with a routed event. The point is fixed at construction, and
 * IsMouseOverAnyElement starts false and can be set by code that receives these args.
 */
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ModelImage 
{
    public class MouseMoveEventArgs : RoutedEventArgs
    {
        private bool mIsMouseOverAnyElement;
        private readonly Point mPoint;

        public MouseMoveEventArgs(Point Point, RoutedEvent RoutedEvent) : base(RoutedEvent)
        {
            mPoint = Point;
        }

        public bool IsMouseOverAnyElement
        {
            get
            {
                return mIsMouseOverAnyElement;
            }

            set
            {
                mIsMouseOverAnyElement = value;
            }
        }

        public Point Point
        {
            get { return mPoint; }
        }
    }
}
