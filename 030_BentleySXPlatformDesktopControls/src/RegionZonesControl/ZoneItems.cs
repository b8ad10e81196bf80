using System.Collections;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// Object with wrapped list of <see cref="IZone"/>s and function to handle it as ObservableCollection
    /// </summary>
    public class ZoneItems : BaseViewModel, IEnumerable
    {
        private IZone mSelectedItem;
        private readonly IZone[] mItems;

        #region Ctor
        /// <summary>
        /// Create a new ZoneItems-Object. Nothing will be created, if there is no <see cref="IZone"/>s in the given Array or the given Value is <see langword="null"/>.
        /// </summary>
        /// <param name="Zones">Array of <see cref="IZone"/>s to wrap as ObservableCollection</param>
        public ZoneItems(IZone[] Zones)
            : base()
        {
            // With null or empty input, mItems stays null and nothing is selected; Count then
            // reports 0.
            if (Zones != null && Zones.Length > 0)
            {
                mItems = Zones;
                // The first zone is preselected so a bound selector never starts empty.
                mSelectedItem = Zones[0];
            }
        }
        #endregion
        #region IEnumerable
        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.</returns>
        public IEnumerator GetEnumerator()
        {
            // Throws if the items array is null, which happens when the constructor received null
            // or an empty array; check Count before enumerating.
            return mItems.GetEnumerator();
        }
        #endregion

        /// <summary>
        /// Returns all ZoneItems (<see cref="IZone">s)
        /// </summary>
        public IZone[] Items => mItems;
        /// <summary>
        /// Returns the count of owned <see cref="IZone"/>-items.
        /// </summary>
        public int Count => mItems == null ? 0 : mItems.Length;
        /// <summary>
        /// Usefull to select a given zone without notification. Call <see cref="NotifySelectedItemHasChanged"/> to notify the change of <see cref="SelectedItem"/>.
        /// </summary>
        /// <param name="Item"><see cref="IZone"/> to be selected.</param>
        public void SelectItem(IZone Item)
        {
            // No PropertyChanged is raised here, so several changes can be batched before one
            // notification.
            mSelectedItem = Item;
        }
        /// <summary>
        /// Call this function after selecting a new Item to raise the property notification of <see cref="SelectedItem"/>.
        /// </summary>
        public void NotifySelectedItemHasChanged()
        {
            OnPropertyChanged(nameof(SelectedItem));
        }
        public IZone SelectedItem
        {
            get { return mSelectedItem; }
            // Unlike SelectItem, this setter notifies on every assignment, even when the value is
            // unchanged.
            set { mSelectedItem = value; NotifySelectedItemHasChanged(); }
        }
    }
}
