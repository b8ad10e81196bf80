using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.ComboSelector
{
    /// <summary>
    /// One list of a combo selector: its caption, its entries and the entry selected. Selecting an
    /// entry (null when the list is cleared) raises ItemChanged with the list's index.
    /// </summary>
    public class ContentCombo : BaseViewModel
    {
        private readonly int mIndex;
        private string mCaption;
        private SelectorComboItem[] mItems;
        private SelectorComboItem mSelectedItem;

        public ContentCombo(int Index)
        {
            mIndex = Index;
        }

        public event SelectorComboItemChangedDelegate ItemChanged;

        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value; OnPropertyChanged(nameof(Caption)); }
        }

        public SelectorComboItem[] Items
        {
            get { return mItems; }
            set { mItems = value; OnPropertyChanged(nameof(Items)); }
        }

        public SelectorComboItem SelectedItem
        {
            get { return mSelectedItem; }
            set
            {
                mSelectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
                ItemChanged?.Invoke(this, value, mIndex);
            }
        }
    }
}
