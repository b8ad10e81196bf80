/*
 * Kinds of toolbar button: plain, check, radio or combo.
 */
namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    public enum ButtonType
    {
        Button,
        Check,
        Radio,
        Combo
    }
}
