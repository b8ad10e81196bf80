/*
 * Routed event data carrying a selected range as two nullable bounds, MinValue and MaxValue. Both
 * are fixed at construction and read-only to handlers.
 */
namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    using System.Windows;

    /// <summary>
    /// The selected range event args.
    /// </summary>
    public class SelectedRangeEventArgs : RoutedEventArgs
    {
        public SelectedRangeEventArgs(double? minValue, double? maxValue, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
        }

        public double? MinValue { get; private set; }

        public double? MaxValue { get; private set; }
    }
}
