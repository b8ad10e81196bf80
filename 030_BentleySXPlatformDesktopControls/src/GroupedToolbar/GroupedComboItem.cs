using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{

    /// <summary>
    /// A class that represents an item in a grouped combo control
    /// </summary>
    public class GroupedComboItem
    {
        /// <summary>
        /// Read-only fields: a combo entry cannot be edited in place, so a new item must be made to
        /// change it.
        /// </summary>
        private readonly string mCaption;
        private readonly Canvas mIcon;
        private readonly string mTooltip;

        /// <summary>
        /// Holds caption, icon and tooltip fixed after construction; the item raises no change
        /// notices.
        /// </summary>
        public GroupedComboItem(Canvas Icon, string Caption, string Tooltip)
        {
            mIcon = Icon;
            mCaption = Caption;
            mTooltip = Tooltip;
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
    }
}
