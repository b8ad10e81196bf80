/*
 * Code-behind for the layer dialog: it binds a LayesrDialogVM built over the given groups, closes
 * with DialogResult true on OK and false on Cancel, and maximizes itself on load. Check changes
 * are written to the items of the passed collection itself, so they remain readable after the
 * dialog closes.
 */
using Bentley.SXPlatform.DesktopControls.TreeViewCheckControl;
using ConnectionDesignFramework.LanguageStrings;
using System.Collections.ObjectModel;
using System.Windows;

namespace ConnectionVisualization.View
{
    /// <summary>
    /// Dialog window for choosing the visible layers, backed by <see cref="LayesrDialogVM"/>.
    /// </summary>
    public partial class DialogLayersView : Window
    {        
        #region FIELDS
        private LayesrDialogVM mVM;
        #endregion
        #region CONSTRUCTOR
        public DialogLayersView(ObservableCollection<TreeViewCheckGroup> ItemList)
        {
            InitializeComponent();
            this.mVM = new LayesrDialogVM(ItemList);
            // With the view model as DataContext, the XAML bindings reach its commands and
            // CheckItemList.
            this.DataContext = mVM;
        }
        #endregion
        #region EVENTS
        private void btnOK(object sender, RoutedEventArgs e)
        {            
            this.DialogResult = true;
            this.Close();
        }

        private void btnCancel(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;            
            this.Close();
        }
        #endregion
        #region RUNTIME_FUNCTIONS
        /// <summary>
        /// Casts the sender to Window, so the handler only works when it is attached to a window's
        /// Loaded event.
        /// </summary>
        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            Window window = sender as Window;
            window.WindowState = WindowState.Maximized;
        }        
        #endregion
    }
}
