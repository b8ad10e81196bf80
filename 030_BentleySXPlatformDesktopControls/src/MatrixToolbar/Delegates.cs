/*
 * Internal callback that hands back the button bindings through an out array.
 */
namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
{
    internal delegate void MatrixElementsCollectorDelegate(out MatrixBaseItemBind[] Buttons);
}
