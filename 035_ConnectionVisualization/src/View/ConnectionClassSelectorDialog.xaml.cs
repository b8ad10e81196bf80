/*
 * Code-behind for a modal dialog that hands its combo-box and value logic to
 * ConnectionClassSelectorDialogVM. The constructor builds and initializes the view model before
 * binding it. OK and Cancel set DialogResult, and the Closing handler lets the view model veto an
 * accepted close. After the dialog returns, the caller reads the choices through the read-only
 * properties and must call Dispose to release the view model.
 */
using System;
using System.Windows;
using Bentley.SXPlatform.DesktopControls.ComboSelector;

namespace ConnectionVisualization.View
{
    public partial class ConnectionClassSelectorDialog: Window, IDisposable
    {
        private readonly ConnectionClassSelectorDialogVM mVM;

        public ConnectionClassSelectorDialog(
          IConnectionClassSelectorConfigurationCallback Configuration,
          GetCaptionEvent CaptionEvent,
          GetValuesEvent ValuesEvent, 
          GetComboCountEvent ComboCountEvent,
          GetMainComboValuesEvent MainComboValuesEvent,
          GetHtmlEvent GetHtmlEvent
          )
        {
            InitializeComponent();

            mVM = new ConnectionClassSelectorDialogVM(
              Configuration, CaptionEvent, ValuesEvent, ComboCountEvent, MainComboValuesEvent, GetHtmlEvent);

            // Initialize runs before DataContext is set, so bindings first see the prepared state.
            mVM.Initialize();
            DataContext = mVM;
        }

        private void btnOK(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void btnCancel(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void ComboSelectorControl_MainComboSelectionChanged(object sender, SelectedEventArgs e)
        {
            // Only the caption of the newly selected main combo item reaches the view model.
            mVM.MainComboChanged(e.Item.Caption);
        }

        private bool IsCanceling()
        {
            // False for Cancel and also for a null result, as when the window is closed from its
            // title bar.
            return DialogResult != true;
        }

        public string[] SelectedValues
        {
            get { return mVM.SelectedValues; }
        }

        public string NameValue
        {
            get { return mVM.NameValue; }
        }

        public string MainComboValueSelected
        {
            get { return mVM.MainComboSelectedValue; }
        }

        private void root_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (IsCanceling())
            {
                return;
            }
            // On an accepted close, the view model can keep the dialog open by returning false.
            if (!mVM.CanCancel())
            {
                e.Cancel = true;
            }
        }

        public void Dispose()
        {
            mVM.Free();
        }
    }
}
