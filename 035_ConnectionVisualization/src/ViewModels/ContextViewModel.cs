/*
 * Builds and owns every child view model of the connection window for one active connection and
 * exposes them for binding. The constructor creates the design results, graphic, saver, command
 * and panel view models and wires callbacks between them. It ends with Initialize, which runs a
 * first design, selects the 3D stage and checks for errors. Stage changes from the vertical tab
 * toolbar come back through this class to the main toolbar, the graphic and the navigation
 * control. DXF variable selections in the graphic are forwarded to the regions-and-zones panel.
 */
using System.Windows;
using Bentley.SXPlatform.DesktopControls.GroupedToolbar;

namespace ConnectionVisualization.ViewModels
{
    class ContextViewModel
    {

        readonly string mWindowTitle;

        readonly MainToolbarViewModel mMainToolbar;
        readonly VerticalTabToolbarViewModel mVerticalTabToolbar;
        readonly ModelGraphicViewModel mModelGraphic;
        readonly NavigationControlViewModel mNavigationControl;
        readonly WebBrowserViewModel mWebBrowser;
        readonly ExceptionMessageErrorViewModel mExceptionMessageError;
        readonly ModelSaverViewModel mModelSaver;
        readonly RegionsZonesViewModel mRegionsZones;
        readonly DesignResultsViewModel mDesignResults;

        /// <summary>
        /// This is the single fan-out point for a stage change; each of the three view models
        /// updates itself from the same value.
        /// </summary>
        private void POnChangeSelectedVerticalTabStage(StageSelected Stage)
        {
            mMainToolbar.UpdateCollectionView(Stage);
            mModelGraphic.ChangeSelectedStage(Stage);
            mNavigationControl.UpdateVisibility(Stage);
        }

        private void POnSelectedDXfVariableId(int VariableId)
        {
            mRegionsZones.SelectDxfVariableId(VariableId);
        }

        /// <summary>
        /// Runs last in the constructor because it uses mDesignResults, mMainToolbar,
        /// mModelGraphic, mNavigationControl and mExceptionMessageError, which must all be assigned
        /// by then. The order is: design first, then the 3D stage, then the error check.
        /// </summary>
        private void Initialize()
        {
            mDesignResults.Calculate();
            POnChangeSelectedVerticalTabStage(StageSelected._3D);
            mExceptionMessageError.Check();
        }

        public ContextViewModel(
            Window OwnerWindow,
            BasicConfiguration Configuration,
            ActiveConnection Connection,
            ConnectionPadEditMode EditionMode,
            IConnectionNameValidationCallback ConnectionNameValidationCallback,
            bool HelpWindowVisible)
        {

            mWindowTitle = Configuration.ApplicationName;
            mDesignResults = new DesignResultsViewModel(Connection);
            mModelGraphic = new ModelGraphicViewModel(Connection);
            mModelSaver = new ModelSaverViewModel(Connection, EditionMode, ConnectionNameValidationCallback);
            // The handler reads mRegionsZones only when it is called, and that field is assigned
            // further down. The graphic must therefore not raise this callback before the
            // constructor finishes.
            mModelGraphic.OnSelectedVariableId = POnSelectedDXfVariableId;
            // mModelGraphic serves as both the DXF actions and the general graphic actions, so
            // both command sets act on the same graphic.
            var dxfOptionsCommands = new DxfOptionsCommands(mModelGraphic, OwnerWindow);
            var graphicOptions = new GraphicOptionsCommands(mModelGraphic, OwnerWindow);
            // Analysis tabs are enabled only when the connection has an AnalysisControl.
            var verticalTabCommands = new VerticalTabCommands(POnChangeSelectedVerticalTabStage, Connection.AnalysisControl != null);
            mVerticalTabToolbar = new VerticalTabToolbarViewModel(verticalTabCommands, Connection.AnalysisControl != null);
            bool mainToolbarHelpVisible = HelpWindowVisible;
            // The help flag comes from the caller, the flag named mainToolbarVisible follows
            // Optimizable, and the third flag is true only in template edition mode.
            bool mainToolbarVisible = Connection.Optimizable;
            bool mainToolbarVisibleOnlyOnTemplateEdition = EditionMode == ConnectionPadEditMode.TemplateEdition;
            var connectionDesignCommands = new ConnectionDesignCommands(mDesignResults);
            var dxfOptions = dxfOptionsCommands;
            var graphicOptionsCommands = graphicOptions;
            var saveModelCommand = mModelSaver.SaveCommand;
            var graphicPrintCommand = graphicOptions.PrintImage;
            var graphicSaveCommand = graphicOptions.SaveImageToFile;
            var dxfExportToFile = dxfOptionsCommands.ExportToFile;
            var analysisGraphicCommands = new AnalysisGraphicCommands(null);
            mMainToolbar = new MainToolbarViewModel(mainToolbarHelpVisible, mainToolbarVisible, mainToolbarVisibleOnlyOnTemplateEdition, connectionDesignCommands,
                dxfOptions, graphicOptionsCommands, saveModelCommand, 
                graphicPrintCommand, graphicSaveCommand,
                dxfExportToFile, analysisGraphicCommands, () =>
                {
                    return Connection.DiagramNamesDxf();
                });
            mNavigationControl = new NavigationControlViewModel();
            mWebBrowser = new WebBrowserViewModel(Configuration.HtmlPathInfo, HelpWindowVisible);
            // The as cast yields null when the connection's view model does not implement
            // IConnectionViewModel, and that null is passed on to RegionsZonesViewModel.
            var viewModel = Connection.ViewModel() as ConnectionDesignFrameworkVM.IConnectionViewModel;
            mRegionsZones = new RegionsZonesViewModel(viewModel, EditionMode);
            mExceptionMessageError = new ExceptionMessageErrorViewModel(Connection);

            Initialize();
        }
        /// <summary>
        /// Each child view model is assigned once in the constructor and exposed read-only from
        /// here down.
        /// </summary>
        public VerticalTabToolbarViewModel VerticalTabToolbar
        {
            get
            {
                return mVerticalTabToolbar;
            }
        }
        public MainToolbarViewModel MainToolbarViewModel
        {
            get
            {
                return mMainToolbar;
            }
        }
        public ModelGraphicViewModel ModelGraphic
        {
            get
            {
                return mModelGraphic;
            }
        }
        public NavigationControlViewModel NavigationControl
        {
            get
            {
                return mNavigationControl;
            }
        }
        public WebBrowserViewModel WebBrowser
        {
            get
            {
                return mWebBrowser;
            }
        }
        public RegionsZonesViewModel RegionsZones
        {
            get
            {
                return mRegionsZones;
            }
        }
        public DesignResultsViewModel DesignResults
        {
            get
            {
                return mDesignResults;
            }
        }
        public ExceptionMessageErrorViewModel ExceptionMessageError
        {
            get
            {
                return mExceptionMessageError;
            }
        }
        public ModelSaverViewModel ModelSaver
        {
            get
            {
                return mModelSaver;
            }
        }
        public string WindowTitle
        {
            get
            {
                return mWindowTitle;
            }
        }
    }
}
