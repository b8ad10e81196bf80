/*
 * Delegate signatures for selection events and for combo item changes, which pass the item and its
 * combo index.
 */
namespace Bentley.SXPlatform.DesktopControls.ComboSelector
{
    public delegate void RoutedSelectedItemEventHandler(object sender, SelectedEventArgs e);
    public delegate void SelectorComboItemChangedDelegate(object Sender, SelectorComboItem Item, int ComboIndex);
}
