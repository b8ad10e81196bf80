/*
 * Presents one region's zones and chains their keyboard navigation and selection into a single
 * sequence. When the zone collection loads, the ZoneControlView children found under it are
 * gathered into a list and their selection and boundary-move events are subscribed. Moving down
 * past a zone's last field either moves focus into the next zone or, when no later zone is active,
 * raises MoveDownZone so the owner can leave the region. Moving up works the same way in reverse:
 * the first zone raises MoveUpZone. The navigation and selection methods rely on the list that the
 * load handler builds.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using Bentley.SXPlatform.DesktopControls.PropertyEditor;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl.View
{
    public partial class RegionControlView : UserControl
    {
        /// <summary>
        /// The zone views, in the order ChildrenOfType returned them. Their positions in this list
        /// decide which zone is previous and which is next.
        /// </summary>
        IList<ZoneControlView> mZoneViewList;

        public static readonly DependencyProperty RegionProperty = DependencyProperty.Register("Region", typeof(IRegion), typeof(RegionControlView));
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(Boolean), typeof(RegionControlView), new PropertyMetadata(true));

        public event EventHandler<RoutedEventArgs> MoveDownZone;
        public event EventHandler<RoutedEventArgs> MoveUpZone;
        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        /// <summary>
        /// Asks each zone in list order to select the property. The first zone that accepts it ends
        /// the search and sets IsExpanded. Returns false when no zone accepts the ID.
        /// </summary>
        public bool SelectedPropertyID(int ID)
        {
            foreach (var zoneItem in mZoneViewList)
            {
                if (zoneItem.SelectedPropertyID(ID))
                {
                    this.IsExpanded = true;
                    return true;
                }
            }
            return false;
        }

        public RegionControlView()
        {
            InitializeComponent();
        }

        public IRegion Region
        {
            get { return (IRegion)this.GetValue(RegionProperty); }
            set { this.SetValue(RegionProperty, value); }
        }

        public Boolean IsExpanded
        {
            get { return (Boolean)this.GetValue(IsExpandedProperty); }
            set { this.SetValue(IsExpandedProperty, value); }
        }

        /// <summary>
        /// Returns -1 for a null sender or for a view that is not in the list. The navigation
        /// handlers then do nothing.
        /// </summary>
        private int IndexOfZone(ZoneControlView Zone)
        {
            if (Zone == null)
            {
                return -1;
            }
            return mZoneViewList.IndexOf(Zone);
        }

        private void OnMoveDownZone(MoveAfterLastFieldEventArgs e)
        {
            if (MoveDownZone != null)
            {
                MoveDownZone(this, e);
            }
        }

        private void OnMoveUpZone(MoveAfterLastFieldEventArgs e)
        {
            if (MoveUpZone != null)
            {
                MoveUpZone(this, e);
            }
        }

        private void zoneView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(this, e);
            }
        }

        /// <summary>
        /// True when no zone after ZoneIndex reports IsZoneActive. For example, with three zones
        /// where only zone 0 is active, index 0 counts as the last visible zone.
        /// </summary>
        private bool IsZoneTheLastVisible(int ZoneIndex)
        {
            for (int i = ZoneIndex + 1; i < mZoneViewList.Count; i++)
            {
                if (mZoneViewList[i].IsZoneActive())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For example, with zones A, B and C, when A sends the event and B or C is active,
        /// position is 0 and B.MoveToFirstField runs.
        /// </summary>
        private void ZoneControlView_MoveDownAfterLastField(object sender, MoveAfterLastFieldEventArgs e)
        {
            var position = IndexOfZone(sender as ZoneControlView);

            if (position == -1)
            {
                return;
            }
            else if (IsZoneTheLastVisible(position))
            {
                this.OnMoveDownZone(e);
            }
            else
            {
                mZoneViewList[position + 1].MoveToFirstField();
            }
        }

        /// <summary>
        /// Active state is not checked here, so only position 0 passes the move up to the owner.
        /// </summary>
        private void ZoneControlView_MoveUpAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
        {
            var position = IndexOfZone(sender as ZoneControlView);
            if (position == -1)
            {
                return;
            }
            else if (position == 0)
            {
                OnMoveUpZone(e);
            }
            else
            {
                mZoneViewList[position - 1].MoveToLastField();
            }

        }

        /// <summary>
        /// Runs on each Loaded event and replaces the list with a freshly built one.
        /// </summary>
        private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
        {
            mZoneViewList = new List<ZoneControlView>();
            foreach (var zoneView in ZoneCollection.ChildrenOfType<ZoneControlView>())
            {
                zoneView.SelectedChanged += new EventHandler<PropertyEditorSelectedEventArgs>(zoneView_SelectedChanged);
                zoneView.MoveDownAfterLastField += ZoneControlView_MoveDownAfterLastField;
                zoneView.MoveUpAfterFirstField += ZoneControlView_MoveUpAfterFirstField;
                mZoneViewList.Add(zoneView);
            }
        }

        /// <summary>
        /// The count check keeps an empty region from indexing into the list.
        /// </summary>
        public void MoveToFirstField()
        {
            if (mZoneViewList.Count > 0)
                mZoneViewList[0].MoveToFirstField();
        }

        public void MoveToLastField()
        {
            if (mZoneViewList.Count > 0)
                mZoneViewList[mZoneViewList.Count - 1].MoveToLastField();
        }
        private void ZoneControlView_MoveUpAfterFirstField_1(object sender, MoveAfterLastFieldEventArgs e)
        {

        }
    }
}
