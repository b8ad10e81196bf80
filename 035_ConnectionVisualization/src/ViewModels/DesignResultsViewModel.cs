/*
 * Holds the critical ratio and status of the latest design of the active connection. They are
 * recalculated on request, after geometry adjustment or optimization, and whenever a regions-zones
 * property change event arrives. After adjustment or optimization it also publishes
 * ConnectionDesignExecuteEvent so that other listeners can refresh.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;

namespace ConnectionVisualization.ViewModels
{
    class DesignResultsViewModel : BaseViewModel, IConnectionDesignActions
    {
        double mRatio;
        StatusType mStatus;
        readonly ActiveConnection mConnection;

        private void POnZonePropertyValueChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            Calculate();
        }
        private void NotifyDataValuesHasChanged()
        {
            EventSystemManager.Publish(new ConnectionDesignExecuteEvent());
        }
        private void UpdateRatioAndStatus(ConnectionDesignFramework.Design.IDesignResults Results)
        {
            double ratio = 0.0;
            // A null result gives a ratio of 0.0 and the status NotDesigned.
            StatusType status = StatusType.NotDesigned;
            if (Results != null)
            {
                ratio = Results.CriticalRatio;
                status = Results.Status;
            }
            Ratio = ratio;
            Status = status;
        }

        public DesignResultsViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;
            // Every RegionsZonesPropertyValueChangedEvent triggers a full Calculate. The
            // subscription uses the Background thread option.
            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnZonePropertyValueChanged, SubscriptionThreadOption.Background, true);
        }

        public void Calculate()
        {
            // When the data is invalid the method returns without touching Ratio or Status, so the
            // previous values stay displayed.
            if (!mConnection.IsDataValid()) return;

            var designResults = mConnection.Design();
            UpdateRatioAndStatus(designResults);
        }

        public double Ratio
        {
            get
            {
                return mRatio;
            }
            set
            {
                // Change notification is raised on every assignment, even when the value is
                // unchanged.
                mRatio = value;
                OnPropertyChanged("Ratio");
            }
        }

        public StatusType Status
        {
            get
            {
                return mStatus;
            }
            set
            {
                mStatus = value;
                OnPropertyChanged("Status");
            }
        }

        public void AdjustGeometry()
        {
            mConnection.AdjustGeometry();
            Calculate();
            // Recalculating first means Ratio and Status are current before the event goes out.
            NotifyDataValuesHasChanged();
        }

        public void Optimize()
        {
            mConnection.Optimize();
            Calculate();
            NotifyDataValuesHasChanged();
        }
        public void ReportResults()
        {
            mConnection.DesignReport();
        }

        public void ReportData()
        {
            mConnection.DataReport();
        }
    }
}
