using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ComboSelector
{
    /// <summary>An entry of a combo selector (the selector control itself is not in this part).</summary>
    public class SelectorComboItem
    {
    }

    /// <summary>Routed event arguments of the entry selected in a combo selector.</summary>
    public class SelectedEventArgs : RoutedEventArgs
    {
        public SelectedEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }
    }
}
