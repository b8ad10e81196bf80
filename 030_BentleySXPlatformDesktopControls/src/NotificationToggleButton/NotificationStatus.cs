/*
 * Notification levels: clear, info, warning and error.
 */
namespace Bentley.SXPlatform.DesktopControls.NotificationToggleButton
{
    public enum NotificationStatus
    {
        Clear,
        Info,
        Warning,
        Error
    }
}
