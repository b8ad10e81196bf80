/*
 * Code-behind for the main connection window that relays image, navigation and region-list events
 * to the view models held by the assigned ContextViewModel. Rotation is kept in step both ways. A
 * change from the image becomes a navigator rotation through DefaultViewMatrix, and a navigator
 * rotation is turned back through its transpose into a new image configuration. On closing, the
 * window asks the model saver first, then reports whether data changed as the dialog result and
 * saves the window configuration, including the help panel state.
 */
using System.Windows;
using Bentley.SXPlatform.DesktopControls.ModelImage;
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using Bentley.GeometryNET;
using ConnectionVisualization.ViewModels;
using Bentley.SXPlatform.Core;
using System.ComponentModel;

namespace ConnectionVisualization.View
{
    public partial class ConnectionPadView : Window
    {
        private ContextViewModel mContext;
        private readonly MainWindowConfiguration mConfiguration;

        /// <summary>
        /// We want the default view to be always the same, so we try to find which matrix is produced by the
        /// 3d view matrix production operation if no rotation is made by the user.
        /// </summary>
        private static DMatrix3d DefaultViewMatrix = DMatrix3d.Rotation(0, Angle.FromDegrees(90));

        private void ImageControlView_Configuration3DChange_1(object sender, Configuration3DEventArgs e)
        {
            // The model graphic gets the new camera first. When rotation is allowed, the matrix is
            // premultiplied by DefaultViewMatrix so the navigator shows the same orientation in
            // its own frame.
            mContext.ModelGraphic.ConfigurationChange(e.Configuration3D);
            if (mContext.ModelGraphic.AllowRotation)
                mContext.NavigationControl.RotationChange(DefaultViewMatrix * e.Configuration3D.ViewMatrix);
        }

        private void ImageControlView_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
            mContext.ModelGraphic.AssignImageSize(ModelGraphicView.ActualWidth, ModelGraphicView.ActualHeight);
        }

        private void ModelGraphicView_MouseMove_1(object sender, MouseMoveEventArgs e)
        {
            bool IsMouseOverAnyElement = false;
            // The model graphic reports through the out argument whether the point is over an
            // element, and the result is handed back to the control on the event args.
            mContext.ModelGraphic.MouseMove(e.Point, out IsMouseOverAnyElement);
            e.IsMouseOverAnyElement = IsMouseOverAnyElement;
        }

        private void ModelGraphicView_ImageMouseClick(object sender, RoutedEventArgs e)
        {
            mContext.ModelGraphic.MouseClick();
        }

        private void ModelGraphicView_Select(object sender, SelectEventArgs e)
        {
            // A drag selection is applied only in zoom-window mode, and the mode is switched off
            // afterwards so the next drag does not select again.
            if (mContext.NavigationControl.ZoomWindowVM)
            {
                mContext.ModelGraphic.Select(e.Rectangle);
                mContext.NavigationControl.ZoomWindowVM = false;
            }
        }

        private void NavigationControlView_RotationChange(object sender, ViewMatrixEventArgs e)
        {
            mContext.NavigationControl.RotationChange(e.ViewMatrix);
            // The transpose of a rotation matrix is its inverse, so this undoes the
            // premultiplication made for the navigator. Pan and zoom are taken unchanged from the
            // image control.
            mContext.ModelGraphic.ConfigurationChange(
              new Configuration3D(
                ModelGraphicView.Configuration3D.PanDelta,
                DefaultViewMatrix.Transpose() * e.ViewMatrix,
                ModelGraphicView.Configuration3D.ZoomFactor));
        }

        private static void VerifyWPFLicence()
        {
            Application currentApplication = Application.Current;
            // When no WPF Application exists, one is created with explicit shutdown so closing
            // windows does not end it.
            if (currentApplication == null)
            {
                currentApplication = new Application
                {
                    ShutdownMode = ShutdownMode.OnExplicitShutdown
                };
            }

            // The resource is added only when absent, since adding a duplicate key to a
            // ResourceDictionary throws.
            if (!currentApplication.Resources.Contains("Telerik.Windows.Controls.Key"))
            {

                currentApplication.Resources.Add("Telerik.Windows.Controls.Key", "Telerik RadControls for WPF Support. Example Company Ltd.");
            }
        }

        public ConnectionPadView()
        {
            // Runs before InitializeComponent so the resource is in place when the XAML controls
            // are created.
            VerifyWPFLicence();

            InitializeComponent();

            mConfiguration = new MainWindowConfiguration();
            // mConfiguration is kept for the Save call in MainWindow_Closing and for
            // HelpWindowVisible.
            mConfiguration.Run(this);
        }

        /// <summary>
        /// Must be called before the window raises any handled event, since every handler
        /// dereferences mContext without a null check.
        /// </summary>
        internal void AssignContext(ContextViewModel Context)
        {
            DataContext = Context;
            mContext = Context;
        }

        public void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // A refusal from the saver cancels the close before anything is saved.
            if (!mContext.ModelSaver.CanClose())
            {
                e.Cancel = true;
                return;
            }

            // With ShowDialog, the caller therefore receives true only when the saver reports
            // changed data.
            DialogResult = mContext.ModelSaver.DataChanged;

            // The help state is copied before Save so it is persisted with the window
            // configuration.
            mConfiguration.HelpVisible = mContext.WebBrowser.Visible;
            mConfiguration.Save(this);
        }

        public bool HelpWindowVisible
        {
            get { return mConfiguration.HelpVisible; }
        }

        private void RegionCollectionControlView_SelectedChanged(object sender,
          PropertyEditorSelectedEventArgs e)
        {
            mContext.RegionsZones.SelectionItemChange(e.ID, e.HTML);
        }

        private void ModelGraphicView_Reset(object sender, RoutedEventArgs e)
        {
            // Reset, zoom in and zoom out return early when either child view model is missing.
            if (mContext.ModelGraphic == null ||
              mContext.NavigationControl == null)
                return;

            // Each reset command runs only when its CanExecute allows, with no parameter.
            if (mContext.ModelGraphic.ResetCommand.CanExecute(null))
                mContext.ModelGraphic.ResetCommand.Execute(null);

            if (mContext.NavigationControl.ResetCommand.CanExecute(null))
                mContext.NavigationControl.ResetCommand.Execute(null);
        }

        private void NavigationAssignZoom(double value)
        {
            // The navigator's zoom value is both the CanExecute check argument and the command
            // parameter.
            if (mContext.ModelGraphic.ZoomFactorCommand.CanExecute(value))
            {
                mContext.ModelGraphic.ZoomFactorCommand.Execute(value);
            }
        }

        private void NavigatorView_ZoomIn(object sender, RoutedEventArgs e)
        {
            if (mContext.ModelGraphic == null ||
              mContext.NavigationControl == null)
                return;

            NavigationAssignZoom(mContext.NavigationControl.ZoomIn);
        }

        private void NavigatorView_ZoomOut(object sender, RoutedEventArgs e)
        {
            if (mContext.ModelGraphic == null ||
              mContext.NavigationControl == null)
                return;

            NavigationAssignZoom(mContext.NavigationControl.ZoomOut);
        }
    }
}
