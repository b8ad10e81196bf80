/*
 * Handler signatures for value-changed and preview value-change events.
 */
namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public delegate void DataValueChanged(object sender, ValueChangedEventArgs e);
    public delegate void PreviewDataValueChange(object sender, PreviewValueChangeEventArgs e);
}
