using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ComboSelector
{
    /// <summary>An entry of a combo selector, shown by its caption.</summary>
    public class SelectorComboItem
    {
        public SelectorComboItem(string Caption)
        {
            this.Caption = Caption;
        }

        public string Caption { get; }
    }

    /// <summary>Routed event arguments of the entry selected in a combo selector.</summary>
    public class SelectedEventArgs : RoutedEventArgs
    {
        public SelectedEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }

        public SelectedEventArgs(SelectorComboItem item, RoutedEvent routedEvent) : base(routedEvent)
        {
            Item = item;
        }

        public SelectorComboItem Item { get; }
    }
}
