/*
 * Adapts a Configuration3D to the COM-visible IRendering3DConfiguration. Every property except
 * ZoomText reads the stored configuration on each call instead of capturing values in the
 * constructor.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.DesktopControls.ModelImage;
using MathExtensions.XYZ;
using System;
using System.Windows;

namespace ConnectionVisualization {
    public class Rendering3DConfiguration : IRendering3DConfiguration {
        private Configuration3D m_configuration3D;
        private readonly double mZoomText;

        public Rendering3DConfiguration(Configuration3D configuration3D, double ZoomText) {
            m_configuration3D = configuration3D;
            mZoomText = ZoomText;
        }

        /// <summary>
        /// Convert.ToInt32 rounds halves to even, so a pan of 2.5 becomes 2 and 3.5 becomes 4.
        /// Values outside the int range throw OverflowException.
        /// </summary>
        public IPoint PanDelta => new Point(Convert.ToInt32(m_configuration3D.PanDelta.X), Convert.ToInt32(m_configuration3D.PanDelta.Y));
        /// <summary>
        /// UX, UY and UZ are the view matrix columns X, Y and Z, each copied into a new xyz on
        /// every call.
        /// </summary>
        public Ixyz UX => new xyz(m_configuration3D.ViewMatrix.ColumnX.X, m_configuration3D.ViewMatrix.ColumnX.Y, m_configuration3D.ViewMatrix.ColumnX.Z);
        public Ixyz UY => new xyz(m_configuration3D.ViewMatrix.ColumnY.X, m_configuration3D.ViewMatrix.ColumnY.Y, m_configuration3D.ViewMatrix.ColumnY.Z);
        public Ixyz UZ => new xyz(m_configuration3D.ViewMatrix.ColumnZ.X, m_configuration3D.ViewMatrix.ColumnZ.Y, m_configuration3D.ViewMatrix.ColumnZ.Z);
        public double ZoomFactor => m_configuration3D.ZoomFactor;

        public DMatrix3d ViewMatrix => m_configuration3D.ViewMatrix;
        public double ZoomText => mZoomText;
    }
}
