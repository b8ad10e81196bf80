/*
 * Gives a toolbar button its own checked state. The base IsChecked property calls the overrides
 * here, which read and write one field, and ButtonType reports Check, so the template selector
 * picks CheckTemplate.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// A class that represents a Check button in the Grouped Toolbar
    /// </summary>
    public class GroupedToolbarButtonCheck : GroupedToolbarButton
    {
        private bool mIsChecked;

        public GroupedToolbarButtonCheck(Canvas Icon, string Caption, string Tooltip, ICommand Action, bool IsChecked)
            : base(Icon, Caption, Tooltip, Action)
        {
            // This is only the starting state. Later changes come through the IsChecked setter,
            // which also raises the change notice.
            mIsChecked = IsChecked;
        }
        protected override bool GetIsChecked()
        {
            return mIsChecked;
        }
        protected override void SetIsChecked(bool value)
        {
            mIsChecked = value;
        }
        protected override ButtonType GetButtonType()
        {
            return ButtonType.Check;
        }
    }
}
