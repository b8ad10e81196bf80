/*
 * Turns a connections object and a plain visualization callback into the WPF callback interface.
 * Rendering is done locally, by a GraphicsCoreWPF engine and a Graphics3D drawer bound to it,
 * while reports and print titles are passed straight to the wrapped callback. Render3D sets up the
 * shared engine on each call (viewport size, display mode, zoom, pan, view matrix, background and
 * scene limits), then has the connections object draw the connection into the drawer and takes an
 * image of the result. The engine and drawer live as long as this object, so every call resets the
 * view and wraps its work in a matrix push and pop.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.GraphicsCore;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionGraphics._3D;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ConnectionVisualization
{
    internal class ConnectionVisualizationCallbackWPF : IConnectionVisualizationCallbackWPF
    {
        #region Private Fields

        /// <summary>
        /// IConnection interface reference
        /// </summary>
        private readonly IConnections m_connections;

        /// <summary>
        /// Implementation of IConnectionVisualizationCallback
        /// </summary>
        private readonly IConnectionVisualizationCallback m_callback;

        /// <summary>
        /// Render3d engine Wpf
        /// </summary>
        private readonly GraphicsCoreWPF m_gc;

        /// <summary>
        /// Render 3D drawer
        /// </summary>
        private readonly Graphics3D m_drawer;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for ConnectionVisualizationCallbackWPF
        /// </summary>
        /// <param name="connections">IConnection interface reference</param>
        /// <param name="callback">Implementation of IConnectionVisualizationCallback</param>
        public ConnectionVisualizationCallbackWPF(IConnections connections, IConnectionVisualizationCallback callback)
        {
            m_connections = connections;
            m_callback = callback;
            // Created once and reused by every Render3D call, so each call sets every engine and
            // drawer setting it depends on.
            m_gc = new GraphicsCoreWPF(false);
            m_drawer = new Graphics3D(m_gc);
        }

        #endregion

        #region IConnectionVisualizationCallbackWPF implementation

        /// <summary>
        /// Renders a 3DImage
        /// </summary>
        /// <param name="guid">connection guid</param>
        /// <param name="width">width</param>
        /// <param name="heigth">heigth</param>
        /// <param name="backgoundColor">background color</param>
        /// <param name="renderingConfiguration">configuration to render</param>
        /// <param name="transparent">render mode be transparent</param>
        /// <param name="outline">render mode be outline</param>
        public BitmapSource Render3D(Guid guid,
                                     int width,
                                     int heigth,
                                     Color backgoundColor,
                                     IRendering3DConfiguration renderingConfiguration,
                                     bool transparent,
                                     bool outline)
        {
            // The view is reset and the matrix pushed before any setting changes; the finally
            // block pops the matrix even when the limit query or the drawing throws.
            m_gc.ResetView();
            m_gc.PushMatrix();
            try
            {
                m_gc.DCSize = DPoint2d.FromXY(width, heigth);
                // Outline gives the OutLine display mode and anything else gives ShadeSurface;
                // transparency is set separately, on the drawer.
                if (outline)
                {
                    m_gc.DisplayMode = DisplayModes.OutLine;
                }
                else
                {
                    m_gc.DisplayMode = DisplayModes.ShadeSurface;
                }
                m_gc.Zoom = renderingConfiguration.ZoomFactor;
                m_gc.PanDelta = renderingConfiguration.PanDelta.ToDVector2d();
                DVector3d UX = renderingConfiguration.UX.ToDVector3d();
                DVector3d UY = renderingConfiguration.UY.ToDVector3d();
                DVector3d UZ = renderingConfiguration.UZ.ToDVector3d();
                // The configuration's UX, UY and UZ vectors become the columns of a matrix, which
                // is then multiplied on the left by a fixed 90 degree rotation about axis index 0.
                m_gc.ViewMatrix = DMatrix3d.Rotation(0, Angle.FromDegrees(90)) * DMatrix3d.FromColumns(UX, UY, UZ);
                m_gc.Background = backgoundColor.ToRGBColor();
                double XMax, YMax, ZMax, XMin, YMin, ZMin;
                // The limits come back maximums first, but SetLimits takes the minimum corner
                // first, so the arguments are swapped on purpose.
                m_connections.Render3DLimits(guid, out XMax, out YMax, out ZMax, out XMin, out YMin, out ZMin);
                m_gc.SetLimits(DVector3d.FromXYZ(XMin, YMin, ZMin), DVector3d.FromXYZ(XMax, YMax, ZMax));
                // Set before Render3D so the drawing of this call uses the requested transparency.
                m_drawer.Transparent = transparent;
                m_connections.Render3D(guid, m_drawer, true);
                // Taken inside the try, so the image is captured before the matrix is popped.
                return m_gc.CreateImageSource();
            }
            finally
            {
                m_gc.PopMatrix();
            }
        }

        /// <summary>
        /// Shows the design report
        /// </summary>
        /// <param name="guid">connection guid</param>
        public void DesignReport(Guid guid)
        {
            // Report requests are passed through unchanged; nothing here catches exceptions from
            // the wrapped callback.
            m_callback.DesignReport(guid);
        }

        /// <summary>
        /// Shows the data report
        /// </summary>
        /// <param name="guid">connection guid</param>
        public void DataReport(Guid guid)
        {
            m_callback.DataReport(guid);
        }

        /// <summary>
        /// Headings titles for report.
        /// </summary>
        public string[] PrintingTitles
        {
            get
            {
                return m_callback.PrintingTitles;
            }
        }
        #endregion
    }
}
