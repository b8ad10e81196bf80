/*
 * Lists the window button states: normal, disabled or none.
 */
namespace Bentley.SXPlatform.DesktopControls.CustomWindow
{
    public enum WindowButtonState
    {
        Normal,
        Disabled,
        None
    }
}
