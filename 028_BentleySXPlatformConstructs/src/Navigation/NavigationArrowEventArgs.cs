/*
 * Event data for which navigation arrow was used; the direction is set once at construction and is
 * read-only.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Navigation
{
    public class NavigationArrowEventArgs : EventArgs
    {
        private readonly NavigationArrowDirection m_arrowDirection;

        public NavigationArrowEventArgs(NavigationArrowDirection direction)
        {
            m_arrowDirection = direction;
        }

        public NavigationArrowDirection ArrowDirection
        {
            get { return m_arrowDirection; }
        }
    }
}
