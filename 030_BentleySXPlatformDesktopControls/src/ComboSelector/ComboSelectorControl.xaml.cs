using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.ComboSelector
{
    /// <summary>
    /// A main list and the chain of lists that depend on it, a name box and the help page of the
    /// choice. Choosing in the main list raises MainComboSelectionChanged with the entry chosen.
    /// </summary>
    public partial class ComboSelectorControl : UserControl
    {
        public static readonly RoutedEvent MainComboSelectionChangedEvent =
            EventManager.RegisterRoutedEvent("MainComboSelectionChanged", RoutingStrategy.Bubble, typeof(RoutedSelectedItemEventHandler), typeof(ComboSelectorControl));

        public ComboSelectorControl()
        {
            InitializeComponent();
        }

        public event RoutedSelectedItemEventHandler MainComboSelectionChanged
        {
            add { AddHandler(MainComboSelectionChangedEvent, value); }
            remove { RemoveHandler(MainComboSelectionChangedEvent, value); }
        }

        private void MainCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = ((ComboBox)sender).SelectedItem as SelectorComboItem;
            if (item != null)
                RaiseEvent(new SelectedEventArgs(item, MainComboSelectionChangedEvent));
        }
    }
}
