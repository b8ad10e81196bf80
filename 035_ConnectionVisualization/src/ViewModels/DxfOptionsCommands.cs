/*
 * Exposes the DXF toolbar commands: the layer visibility dialog, diagram choice, text size up and
 * down, and export. Each UICommand forwards to IModelGraphicDxfActions, and none has a predicate,
 * so all are always enabled. The layers command has its own flow: it reads the current layers,
 * lets the user edit them in DxfLayersViewModel's dialog, and assigns the result only on
 * confirmation.
 */
using System.Windows;
using System.Windows.Input;
using Bentley.SXPlatform.DesktopControls.GroupedToolbar;

namespace ConnectionVisualization.ViewModels
{
    class DxfOptionsCommands
    {
        private readonly Window mOwnerWindow;
        private readonly IModelGraphicDxfActions mActions;
        private readonly ICommand mDxfLayers;
        private readonly ICommand mDxfDiagramSelected;
        private readonly ICommand mIncreaseTextSize;
        private readonly ICommand mDecreaseTextSize;
        private readonly ICommand mExportToFile;

        private void POnExportToFile(object Param)
        {
            mActions.ExportToFile();
        }
        private void POnShowDxfLayersDlg(object Param)
        {
            LayerCollection layers = mActions.ObtainCurrentLayers();
            var viewModel = new DxfLayersViewModel(layers);
            bool result = viewModel.ShowDlg(mOwnerWindow);
            if (result)
            {
                // AssignLayers receives only the layers left unchecked, not the full set.
                mActions.AssignLayers(viewModel.ObtainInActiveLayersFromView());
            }
        }

        private void POnDxfDiagramSelectedItem(object Param)
        {
            // The command parameter must be the combo button itself; any other parameter,
            // including null, is ignored.
            if (Param is GroupedToolbarButtonCombo)
            {
                GroupedToolbarButtonCombo comboButton = Param as GroupedToolbarButtonCombo;
                // The selected index is passed on as it is, with no range check here.
                mActions.SelectDiagram(comboButton.SelectedItemIndex);
            }
        }

        private void POnIncreaseTextSizeExecute(object Sender)
        {
            mActions.IncreaseText();
        }
        private void POnDecreaseTextSizeExecute(object Sender)
        {
            mActions.DecreaseText();
        }

        public DxfOptionsCommands(IModelGraphicDxfActions Actions, Window OwnerWindow)
        {
            // The owner window is kept only to parent the layers dialog.
            mOwnerWindow = OwnerWindow;
            mActions = Actions;
            mDxfDiagramSelected = new UICommand(POnDxfDiagramSelectedItem);
            mDxfLayers = new UICommand(POnShowDxfLayersDlg);
            mIncreaseTextSize = new UICommand(POnIncreaseTextSizeExecute);
            mDecreaseTextSize = new UICommand(POnDecreaseTextSizeExecute);
            mExportToFile = new UICommand(POnExportToFile);
        }
        public ICommand Layers
        {
            get { return mDxfLayers; }
        }

        public ICommand DiagramSelectedItem
        {
            get { return mDxfDiagramSelected; }
        }

        public ICommand IncreaseTextSize
        {
            get { return mIncreaseTextSize; }
        }

        public ICommand DecreaseTextSize
        {
            get { return mDecreaseTextSize; }
        }

        public ICommand ExportToFile
        {
            get { return mExportToFile; }
        }
    }
}
