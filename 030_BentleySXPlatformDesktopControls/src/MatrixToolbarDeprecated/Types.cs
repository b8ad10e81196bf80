/*
 * Contract for a matrix toolbar item: icon, hint, command, button type, nested content, ID and
 * back-button flag. It has an action queried by HasAction and run by ExecuteAction. An internal
 * callback returns items through out.
 */
using Bentley.SXPlatform.DesktopControls.Toolbars;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbarDeprecated
{
    public interface IMatrixItem
    {
        object Icon { get; }
        string Hint { get; }
        string Command { get; }
        bool IsChecked { get; set; }
        ItemButtonType ButtonType { get; }
        MatrixElements Content { get; }
        int ID { get; }
        bool IsBackButton { get; }
        bool HasAction();
        void ExecuteAction();
    }

    internal delegate void MatrixElementsCollectorDelegate(out MatrixItem[] Buttons);
}
