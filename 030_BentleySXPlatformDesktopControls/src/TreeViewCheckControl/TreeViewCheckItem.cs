using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.TreeViewCheckControl
{
    /// <summary>
    /// Specific item for <see cref="TreeViewCheckControl"/>>TreeViewCheckControl</see>
    /// </summary>
    public class TreeViewCheckItem : BaseViewModel
    {
        private readonly string mCaption;
        private bool mIsChecked;

        /// <summary>
        /// Constructor to Create a new TreeViewCheckItem
        /// </summary>
        /// <param name="Caption">Caption for new <see cref="TreeViewCheckItem"/></param>
        /// <param name="IsChecked">Check state for new <see cref="TreeViewCheckItem"/></param>
        public TreeViewCheckItem(string Caption, bool IsChecked)
        {
            mCaption = Caption;
            // Sets the initial state without raising PropertyChanged, since no binding exists yet.
            mIsChecked = IsChecked;
        }
        /// <summary>
        /// Caption of the element.
        /// </summary>
        public string Caption => mCaption;

        /// <summary>
        /// Check State of the Elemet. 
        /// </summary>
        public bool IsChecked
        {
            get { return mIsChecked; }
            // Notifies on every assignment, even when the value is unchanged.
            set { mIsChecked = value; OnPropertyChanged(nameof(IsChecked)); }
        }
    }
}
