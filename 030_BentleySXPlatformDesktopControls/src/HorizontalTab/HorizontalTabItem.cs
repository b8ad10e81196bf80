/*
 * Holds the fixed data for one horizontal tab: caption, hint text, icon, an action and the brush
 * for the tab. Every value is set once in the constructor and exposed read-only, so changing a tab
 * means building a new item.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Action = System.Action;

namespace Bentley.SXPlatform.DesktopControls.HorizontalTab
{
    public class HorizontalTabItem 
    {
        private readonly string mHint;
        private readonly string mCaption;
        private readonly Canvas mIcon;
        private readonly Action mAction;
        private readonly Brush mTabBrush;

        public HorizontalTabItem(string Caption, Canvas Icon, string Hint, Action Action, Brush TabBrush) 
        {
            mCaption = Caption;
            mHint = Hint;
            mIcon = Icon;
            mAction = Action;
            mTabBrush = TabBrush;
        }

        public string Caption
        {
            get { return mCaption;}
        }

        public string Hint
        {
            get { return mHint; }
        }

        public Canvas Icon
        {
            get { return mIcon; }
        }

        /// <summary>
        /// Through the alias, this is System.Action, so it takes no arguments and returns nothing.
        /// </summary>
        public Action Action
        {
            get { return mAction; }
        }

        public Brush TabBrush
        {
            get { return mTabBrush; }
        }
    }
}
