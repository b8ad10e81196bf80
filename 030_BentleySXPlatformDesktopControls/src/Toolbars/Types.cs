/*
 * Toolbar item action kinds and button kinds: button, toggle or group.
 */
namespace Bentley.SXPlatform.DesktopControls.Toolbars
{
    public enum ItemActionType
    {
        Action,
        Compose
    }

    public enum ItemButtonType
    {
        Button,
        Toggle,
        Group
    }
}
