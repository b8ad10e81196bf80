/*
 * Gives a radio-type toolbar button its own checked state. The base IsChecked property calls the
 * overrides here, which read and write one field, and ButtonType reports Radio, so the template
 * selector picks RadioTemplate.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// A class that represents a Radio type Button in the Grouped Toolbar
    /// </summary>
    public class GroupedToolbarButtonRadio :GroupedToolbarButton
    {
        private bool mIsChecked;

        public GroupedToolbarButtonRadio(Canvas Icon, string Caption, string Tooltip, ICommand Action, bool IsChecked)
            :base(Icon,Caption,Tooltip,Action)
        {
            // Each radio button keeps its own flag. Nothing here clears the other buttons when
            // this one is set.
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
            return ButtonType.Radio;
        }

    }
}
