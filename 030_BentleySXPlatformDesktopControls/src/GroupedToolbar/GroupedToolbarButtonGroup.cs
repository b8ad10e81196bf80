using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// A captioned group of toolbar buttons; the caption is fixed, but the button list can be
    /// replaced.
    /// </summary>
    public class GroupedToolbarButtonGroup
    {
        /// <summary>
        /// List of grouped toolbar buttons that the grouped toolbar will display
        /// </summary>
        private List<GroupedToolbarButton> mButtonList;
        /// <summary>
        /// The grouped toolbar caption
        /// </summary>
        private readonly string mGroupCaption;

        /// <summary>
        /// The <c>GroupedToolbarButtonGroup</c> constructor
        /// </summary>
        /// <param name="GroupCaption">The group caption to be displayed</param>
        /// <param name="ButtonList">A list of the buttons to display</param>
        public GroupedToolbarButtonGroup(string GroupCaption, List<GroupedToolbarButton> ButtonList)
        {
            // Keeps the caller's list rather than a copy, so later changes to that list show up
            // here.
            mButtonList = ButtonList;
            mGroupCaption = GroupCaption;
        }

        /// <summary>
        /// A list of the buttons to display
        /// </summary>
        public List<GroupedToolbarButton> ButtonList
        { 
            get
            {
                return mButtonList;
            }
            // Replacing the list raises no change notice, since this class does not derive from
            // BaseViewModel.
            set
            {
                mButtonList = value;
            }
        }
        /// <summary>
        /// A property keeping the group caption
        /// </summary>
        public string GroupCaption
        {
            get 
            { 
                return mGroupCaption; 
            }
        }

        /// <summary>
        /// assigns an enable status to all the items in the button list
        /// </summary>
        /// <param name="Value">true = enable, false= disable</param>
        public void AssignEnableStatus(bool Value)
        {
            // A null list throws here. Each button raises its own IsEnabled change, so every bound
            // control updates.
            foreach (var button in mButtonList)
            {
                button.IsEnabled = Value;
            }
        }
    }
}
