/*
 * Exposes a connection's regions, name and optimize flag to the region and zone controls and turns
 * their changes into events on EventSystemManager. The region array is built once by Assemble in
 * the constructor. Data value changes are republished as elapsed property-change events, and a
 * ConnectionDesignExecuteEvent asks the connection to notify all its values. Selecting an item
 * that has help text publishes the page that WebBrowserViewModel loads.
 */
using System;
using ConnectionDesignFrameworkVM;
using Bentley.SXPlatform.DesktopControls.RegionZonesControl;
using Bentley.SXPlatform.Core;

namespace ConnectionVisualization.ViewModels
{
    public class RegionsZonesViewModel: BaseViewModel
    {
        private readonly IConnectionViewModel mConnectionData;
        private readonly IRegion[] mRegions;
        private readonly ConnectionPadEditMode mConnectionPadEditMode;
        private readonly Action mNotifyAllDataChanged;

        /// <summary>
        /// Starts at -1 before any selection is made.
        /// </summary>
        private int mSelectedPropertyId = -1;

        private void ItemValueChangeExecute(object Sender, EventArgs e)
        {
            EventSystemManager.PublishElapsedEvent(new RegionsZonesPropertyValueChangedEvent(), 100);
        }

        private void NotifyExtraValuesHasChanged()
        {
            EventSystemManager.Publish(new RegionsZoneSpecialValuesChangedEvent());
        }

        private void POnConnectionDataChanged()
        {
            if (mNotifyAllDataChanged != null)
            {
                mNotifyAllDataChanged();
            }
        }

        public RegionsZonesViewModel(IConnectionViewModel ConnectionData, ConnectionPadEditMode ConnectionPadEditMode)
        {
            mConnectionData = ConnectionData;
            // Assemble is called once, so Regions returns this same array for the object's
            // lifetime.
            mRegions = ConnectionData.Assemble();
            mConnectionPadEditMode = ConnectionPadEditMode;

            // The notification delegate is bound to this ConnectionData instance here and kept for
            // later events.
            mNotifyAllDataChanged = ConnectionData.NotifyAllDataValueChanged;

            ConnectionData.DataValueChanged +=
                (sender, data) => ItemValueChangeExecute(sender, data);

            // Runs on a background thread; the null check in POnConnectionDataChanged guards the
            // stored delegate.
            EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(POnConnectionDataChanged,
                SubscriptionThreadOption.Background, true);
        }

        public void SelectDxfVariableId(int VariableId)
        {
            SelectedPropertyId = VariableId;
        }

        public void SelectionItemChange(int ID, string Html)
        {
            // The ID is not used. An empty or null Html publishes nothing; otherwise the page name
            // gets the .htm extension, so "Bolt" becomes "Bolt.htm".
            if (string.IsNullOrEmpty(Html) == false)
            {
                EventSystemManager.PublishElapsedEvent(new RegionsZonePropertySelectedEvent(Html + ".htm"), 300);
            }
        }

        public int SelectedPropertyId
        {
            get { return mSelectedPropertyId; }
            set
            {
                // Raises PropertyChanged on every set, even when the value is unchanged.
                mSelectedPropertyId = value;
                OnPropertyChanged("SelectedPropertyId");
            }
        }

        public IRegion[] Regions
        {
            get { return mRegions; }
        }

        public string ConnectionName
        {
            get { return mConnectionData.Name; }
            set
            {
                // Name and optimize changes go straight to the connection data and publish
                // RegionsZoneSpecialValuesChangedEvent instead of raising PropertyChanged.
                mConnectionData.Name = value;
                NotifyExtraValuesHasChanged();
            }
        }

        public bool ConnectionOptimize
        {
            get { return mConnectionData.Optimize; }
            set
            {
                mConnectionData.Optimize = value;
                NotifyExtraValuesHasChanged();
            }
        }

        public ConnectionPadEditMode EditionMode
        {
            get { return mConnectionPadEditMode; }
        }
    }
}
