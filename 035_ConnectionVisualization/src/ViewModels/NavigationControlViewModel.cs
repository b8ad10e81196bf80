/*
 * Holds the rotation shown by a navigation control, together with its zoom steps and visibility.
 * ViewMatrix starts at DefaultViewMatrix, built as DMatrix3d.Rotation(0, 90 degrees), and
 * ResetCommand returns it there. RotationChange replaces it with a new matrix. UpdateVisibility
 * shows the control only in the 3D stage.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls;
using Bentley.SXPlatform.DesktopControls.ModelImage;
using System.Windows;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    public class NavigationControlViewModel : BaseViewModel
    {
        /// <summary>
        /// ZoomIn returns 1/1.15, about 0.87, and ZoomOut returns 1.15.
        /// </summary>
        const double zoomFactor = 1.15;
        bool mZoomWindowVW;
        readonly Bentley.GeometryNET.DMatrix3d DefaultViewMatrix = Bentley.GeometryNET.DMatrix3d.Rotation(0, Angle.FromDegrees(90));
        Bentley.GeometryNET.DMatrix3d m_viewMatrix;
        readonly ICommand mResetCommand;
        Visibility mVisible;

        public NavigationControlViewModel()
        {
            mZoomWindowVW = false;
            mResetCommand = new UICommand(ResetZoom);
            ViewMatrix = DefaultViewMatrix;
        }

        public Bentley.GeometryNET.DMatrix3d ViewMatrix
        {
            get
            {
                return m_viewMatrix;
            }
            set
            {
                m_viewMatrix = value;
                OnPropertyChanged(nameof(ViewMatrix));
            }
        }

        public ICommand ResetCommand
        {
            get { return mResetCommand; }
        }

        /// <summary>
        /// Copies only the view matrix of the configuration. Pan and zoom are ignored.
        /// </summary>
        private void Configuration3DChange(Configuration3D configuration3D)
        {
            ViewMatrix = configuration3D.ViewMatrix;
        }

        private void ResetZoom(object Param)
        {
            ViewMatrix = DefaultViewMatrix;
        }
#pragma warning disable CC0059 // Eliminate Recursion
        public bool ZoomWindowVM
        {
            get
            {
                return mZoomWindowVW;
            }
            set
            {
                mZoomWindowVW = value;
                OnPropertyChanged(nameof(ZoomWindowVM));
            }
        }
#pragma warning restore CC0059 // Eliminate Recursion

        public void RotationChange(DMatrix3d viewMatrix)
        {
            ViewMatrix = viewMatrix;
        }

        public double ZoomIn
        {
            get
            {
                return (1.0 / zoomFactor);
            }
        }

        public double ZoomOut
        {
            get { return zoomFactor; }
        }

        /// <summary>
        /// ViewMatrix is announced again, without changing, so bindings re-read it whenever the
        /// stage changes.
        /// </summary>
        public void UpdateVisibility(StageSelected Stage)
        {
            switch (Stage)
            {
                case StageSelected._3D:
                    Visible = Visibility.Visible;
                    break;

                case StageSelected.DXF:
                    Visible = Visibility.Collapsed;
                    break;

                case StageSelected.Analysis:
                    Visible = Visibility.Collapsed;
                    break;
            }
            OnPropertyChanged(nameof(ViewMatrix));
        }

        public Visibility Visible
        {
            get
            {
                return mVisible;
            }
            set
            {
                mVisible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }

    }
}
