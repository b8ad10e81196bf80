/*
 * Hosts a list of region views, gathered from RegionCollectionView's descendants on Loaded, and
 * coordinates them. A SelectedPropertyID set here is offered to each region view in turn until one
 * accepts it. Selection changes in any region are re-raised through SelectedChanged. Move-up and
 * move-down requests from a region send focus to the nearest expanded neighbour. The mouse wheel
 * scrolls the enclosing scroll viewer by a fixed fraction of the wheel delta.
 */
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl.View
{
    public partial class RegionCollectionControlView : UserControl
    {
        #region Dependency Properties

        public static readonly DependencyProperty CollectionProperty =
            DependencyProperty.Register("Collection",
                                        typeof(IRegion[]),
                                        typeof(RegionCollectionControlView));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title",
                                        typeof(String),
                                        typeof(RegionCollectionControlView));

        /// <summary>
        /// Defaults to -1. The change callback pushes a new ID to the region views, and the coerce
        /// callback covers setting the current ID again.
        /// </summary>
        public static readonly DependencyProperty SelectedPropertyIDProperty =
            DependencyProperty.Register("SelectedPropertyID",
                                        typeof(Int32),
                                        typeof(RegionCollectionControlView),
                                        new PropertyMetadata(-1,
                                                             new PropertyChangedCallback(SelectedPropertyHasChanged),
                                                             new CoerceValueCallback(CoerceSelectedPropertyValue)));
        #endregion

        #region Private Attributes

        /// <summary>
        /// Filled on Loaded in the order the regions are found; it is null before then, and its
        /// order defines up and down navigation.
        /// </summary>
        private IList<RegionControlView> mRegionViewList;

        #endregion

        #region Constructor
        public RegionCollectionControlView()
        {
            InitializeComponent();
        }
        #endregion



        #region Properties

        public IRegion[] Collection
        {
            get
            {
                return (IRegion[])GetValue(CollectionProperty);
            }
            set
            {
                SetValue(CollectionProperty, value);
            }
        }

        public String Title
        {
            get
            {
                return (String)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public int SelectedPropertyID
        {
            get
            {
                return (int)GetValue(SelectedPropertyIDProperty);
            }
            set
            {
                SetValue(SelectedPropertyIDProperty, value);
            }
        }

        /// <summary>
        /// WPF runs coercion on every set but the change callback only when the value changes. For
        /// example, setting 5 again while 5 is current is pushed to the views here, while a change
        /// from 5 to 7 is left to SelectedPropertyHasChanged.
        /// </summary>
        private static object CoerceSelectedPropertyValue(DependencyObject d, object baseValue)
        {
            RegionCollectionControlView collectionView = d as RegionCollectionControlView;

            if (collectionView == null)
                return baseValue;

            if ((int)baseValue != -1)
                collectionView.CoerceSelectedPropertyValue((int)baseValue);

            return baseValue;
        }

        private void CoerceSelectedPropertyValue(int Value)
        {
            if (SelectedPropertyID == Value)
                UpdateSelectedProperty(Value);
        }
        private static void SelectedPropertyHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RegionCollectionControlView collectionView = d as RegionCollectionControlView;

            if (collectionView == null)
                return;

            collectionView.UpdateSelectedProperty((int)e.NewValue);
        }

        /// <summary>
        /// Offers the ID to each region view in list order and stops at the first whose
        /// SelectedPropertyID returns true. Before Loaded the list is null and nothing happens. The
        /// parameter shadows the property of the same name.
        /// </summary>
        private void UpdateSelectedProperty(int SelectedPropertyID)
        {
            if (mRegionViewList == null)
                return;

            foreach (RegionControlView view in mRegionViewList)
            {
                if (view.SelectedPropertyID(SelectedPropertyID))
                    break;
            }
        }
        #endregion

        #region Custom events

        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        /// <summary>
        /// Forwards with the original sender, so handlers see the region view rather than this
        /// control.
        /// </summary>
        private void regionView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
        {
            if (SelectedChanged != null)
                SelectedChanged(sender, e);
        }
        #endregion



        /// <summary>
        /// Subscribes to each region's events and records it. Only regions already in the visual
        /// tree when Loaded fires are collected.
        /// </summary>
        private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
        {
            mRegionViewList = new List<RegionControlView>();

            foreach (RegionControlView regionView in RegionCollectionView.ChildrenOfType<RegionControlView>())
            {
                regionView.SelectedChanged += regionView_SelectedChanged;
                regionView.MoveDownZone += RegionControlView_MoveDownZone;
                regionView.MoveUpZone += RegionControlView_MoveUpZone;
                mRegionViewList.Add(regionView);
            }
        }

        /// <summary>
        /// Returns -1 when the sender is not a RegionControlView or was not collected on Loaded.
        /// </summary>
        private int IndexOfRegionView(object Region)
        {
            RegionControlView regionView = Region as RegionControlView;
            if (regionView == null)
                return -1;

            return mRegionViewList.IndexOf(regionView);
        }

        /// <summary>
        /// Searches forward from the sender for the next expanded region and focuses its first
        /// field, skipping collapsed regions. For example, with regions 0 to 3 and region 2
        /// collapsed, moving down from 1 lands on region 3; with no expanded region below, nothing
        /// happens.
        /// </summary>
        private void RegionControlView_MoveDownZone(object sender, RoutedEventArgs e)
        {
            int regionIndex = IndexOfRegionView(sender);

            if (regionIndex == -1)
                return;

            for (int i = regionIndex + 1; i < mRegionViewList.Count; i++)
            {
                if (mRegionViewList[i].IsExpanded)
                {
                    mRegionViewList[i].MoveToFirstField();
                    return;
                }
            }
        }

        /// <summary>
        /// Mirrors the move down: the nearest expanded region above the sender gets focus on its
        /// last field.
        /// </summary>
        private void RegionControlView_MoveUpZone(object sender, RoutedEventArgs e)
        {
            int regionIndex = IndexOfRegionView(sender);
            if (regionIndex == -1)
                return;

            for (int i = regionIndex - 1; i >= 0; i--)
            {
                if (mRegionViewList[i].IsExpanded)
                {
                    mRegionViewList[i].MoveToLastField();
                    return;
                }
            }
        }



        /// <summary>
        /// A standard wheel notch reports a Delta of 120, so each notch moves 48 pixels. A positive
        /// delta lowers the offset and scrolls up; for example, an offset of 200 becomes 152.
        /// </summary>
        private void Scrool_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (IsMouseOver)
            {
                Scrool.ScrollToVerticalOffset(Scrool.VerticalOffset - (e.Delta * 0.4));
            }
        }
    }
}
