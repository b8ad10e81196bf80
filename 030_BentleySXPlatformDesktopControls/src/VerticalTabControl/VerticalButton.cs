/*
 * Holds the display data for one vertical tab button: a caption, tooltip and command fixed at
 * construction, plus a checked flag that can be changed later.
 */
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.VerticalTabControl
{
    public class VerticalButton
    {
        //Members:
        private readonly string mCaption;
        private readonly string mTooltip;
        private readonly ICommand mAction;
        private bool            mIsChecked;

        //Constructs:
        public VerticalButton(string Caption, string Tooltip, bool IsChecked, ICommand Action)
        {
            mCaption   = Caption;
            mTooltip   = Tooltip;
            mAction    = Action;
            mIsChecked = IsChecked;
        }

        //Public properties:
        public string  Caption   { get { return mCaption;   } }
        public string  Tooltip   { get { return mTooltip;   } }
        public ICommand Action   { get { return mAction;    } }
        /// <summary>
        /// IsChecked is the only mutable member, and setting it raises no change notification, so a
        /// bound view does not refresh on its own.
        /// </summary>
        public bool    IsChecked { get { return mIsChecked; } set { mIsChecked = value; } }

    }
}
