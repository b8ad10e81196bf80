/*
 * Handler signature for selected-range change events using SelectedRangeEventArgs.
 */
namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    public delegate void RoutedPropertySelectedRangeChangeEventHandler(object sender, SelectedRangeEventArgs e);
}
