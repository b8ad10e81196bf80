/*
 * Titlebar status colors: NA, green, yellow or red.
 */
namespace Bentley.SXPlatform.DesktopControls.TitlebarControl
{
    public enum StatusColor
    {
        NA,
        Green,
        Yellow,
        Red
    }
}
