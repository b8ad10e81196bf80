using System.Windows.Controls;
using System.Windows.Input;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// A class that represents a button in the Grouped Toolbar
    /// </summary>
    public class GroupedToolbarButton : BaseViewModel
    {
        private readonly string mCaption;
        private readonly Canvas mIcon;
        private readonly string mTooltip;
        private readonly ICommand mAction;
        private bool mIsEnabled;

        /// <summary>
        /// The base button has no checked state, no selection and no list; the Check, Radio and
        /// Combo subclasses override these hooks to store their own values.
        /// </summary>
        protected virtual bool GetIsChecked()
        {
            return false;
        }

        /// <summary>
        /// Left empty so that setting IsChecked on a plain button is silently ignored.
        /// </summary>
        protected virtual void SetIsChecked(bool value)
        {

        }

        protected virtual ButtonType GetButtonType()
        {
            return ButtonType.Button;
        }

        protected virtual int GetSelectedItem()
        {
            return 0;
        }

        protected virtual void SetSelectedItem(int value)
        {

        }

        protected virtual GroupedComboItem[] GetComboList()
        {
            // Plain buttons have no combo list, so ItemList reads null unless a subclass supplies
            // one.
            return null;
        }

        protected virtual void SetComboList(GroupedComboItem[] Value)
        {
        }

        /// <summary>
        /// Buttons start enabled; caption, icon, tooltip and action cannot be changed after
        /// construction.
        /// </summary>
        public GroupedToolbarButton(Canvas Icon, string Caption, string Tooltip, ICommand Action)
        {
            mIcon = Icon;
            mCaption = Caption;
            mTooltip = Tooltip;
            mAction = Action;
            mIsEnabled = true;
        }

        /// <summary>
        /// A string to display under the Button icon
        /// </summary>
        public string Caption
        {
            get
            {
                return mCaption;
            }
        }

        /// <summary>
        /// An icon to display on the Button
        /// </summary>
        public Canvas Icon
        {
            get
            {
                return mIcon;
            }
        }

        /// <summary>
        /// A string to display when the user hovers over the Button
        /// </summary>
        public string Tooltip
        {
            get
            {
                return mTooltip;
            }
        }

        /// <summary>
        /// The button's action. This action will be invoked when the user
        /// presses the button.
        /// </summary>
        public ICommand Action
        {
            get
            {
                return mAction;
            }
        }

        /// <summary>
        /// The button's type
        /// </summary>
        public ButtonType ButtonType
        {
            get
            {
                return GetButtonType();
            }
        }

        /// <summary>
        /// returns whether the button is checked. Relevant only for
        /// for check and radio type buttons
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return GetIsChecked();
            }
            // Raises a property change, so a bound view is told when code sets IsChecked.
            set
            {
                SetIsChecked(value);
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Returns the index of the selected item in the combo list. Relevant only
        /// if the button type is Combo
        /// </summary>
        public int SelectedItemIndex
        {
            get
            {
                return GetSelectedItem();
            }
            // The change notice is raised even when the subclass ignores the value, as the base
            // does.
            set
            {
                SetSelectedItem(value);
                OnPropertyChanged("SelectedItemIndex");
            }
        }

        /// <summary>
        /// Returns the list of items in the combo control. Relevant only if
        /// the button type is Combo
        /// </summary>
        public GroupedComboItem[] ItemList
        {
            get
            {
                return GetComboList();
            }
            // Notifies after storing the list, so bindings re-read the new list.
            set
            {
                SetComboList(value);
                OnPropertyChanged("ItemList");
            }
        }

        /// <summary>
        /// returns whether the button is Enabled
        /// </summary>
        public bool IsEnabled
        {
            get { return mIsEnabled; }
            // Always raises IsEnabled, even when the value is unchanged.
            set
            {
                mIsEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
    }
}
