/*
 * Event data naming the navigation arrow direction that was chosen. It is assigned once by the
 * constructor and exposed as read-only.
 */
using Bentley.SXPlatform.Constructs;
using System;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public class NavigationOptionsEventArgs : EventArgs
    {
        private NavigationArrowDirection m_direction;

        public NavigationOptionsEventArgs(NavigationArrowDirection direction)
        {
            m_direction = direction;
        }

        public NavigationArrowDirection Direction => m_direction;
    }
}
