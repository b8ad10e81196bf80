using Bentley.GeometryNET;
using System.Windows;


namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// Routed event arguments carrying the view matrix of the 3d viewer
    /// </summary>
    public class ViewMatrixEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Read-only and set once in the constructor, so every handler along the route sees the
        /// same matrix.
        /// </summary>
        private readonly DMatrix3d m_viewMatrixn;
        /// <summary>
        /// Constructor for the new event argumants with new viewmatrix
        /// </summary>
        /// <param name="viewMatrix">The double 3x3 viewmatrix</param>
        /// <param name="routedEvent">the event we send back</param>
        public ViewMatrixEventArgs(DMatrix3d viewMatrix, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            // The routed event passed to the base constructor decides how this argument is routed
            // and which handlers receive it.
            m_viewMatrixn = viewMatrix;
        }

        /// <summary>
        /// Returns the viewmatrix of the model
        /// </summary>
        public DMatrix3d ViewMatrix
        {
            get { return m_viewMatrixn; }
        }
    }
}
