/*
 * Renders a zone hierarchy into ZoneContainer. Setting Zone either shows the zone's Data in one
 * embedded property editor or appends a combo box bound to its child zones. Picking a combo item
 * removes every child after that combo and rebuilds below it: the item's data grid, a further
 * child combo, or a "no data" label. The last picked item is remembered so that a change in its
 * active state triggers a rebuild. Editor navigation and selection events are forwarded outward,
 * and public methods drive the editor's field focus and selection.
 */
using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl.View
{
	/// <summary>
	/// Interaction logic for ZoneControlView.xaml
	/// </summary>
	public partial class ZoneControlView : UserControl
	{
		/// <summary>
		/// One editor instance is reused for every zone. AssignDataToPropertyGrid only changes its
		/// DataSource and adds it to the container if it is not already there.
		/// </summary>
		private readonly PropertyEditorView mPropertyGrid = new PropertyEditorView();
		/// <summary>
		/// Zone property
		/// </summary>
		public static readonly DependencyProperty ZoneProperty = DependencyProperty.Register("Zone", typeof(IZone), typeof(ZoneControlView),
			new FrameworkPropertyMetadata(ZoneSourceHasChanged));        
        /// <summary>
        /// Stays null until the first combo selection. IsZoneActive relies on that null to choose
        /// its fallback.
        /// </summary>
        private ComboSelectedItemInfo mSelectedComboItemInfo = null;


        #region Events
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;
        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;
        #endregion

        #region AC Constructor
        /// <summary>
        /// Control of regions zone
        /// </summary>
        public ZoneControlView()
        {
			this.InitializeComponent();
			// The grid's boundary navigation events are re-raised with this control as sender.
			mPropertyGrid.MoveDownAfterLastField += PropertyGrid_MoveDownAfterFirstField;
			mPropertyGrid.MoveUpAfterFirstField += PropertyGrid_MoveUpAfterFirstField;
		}
		#endregion

		private void PropertyGrid_MoveUpAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
		{
			MoveUpAfterFirstField?.Invoke(this, e);
		}

		private void PropertyGrid_MoveDownAfterFirstField(object sender, MoveAfterLastFieldEventArgs e)
		{
			MoveDownAfterLastField?.Invoke(this, e);
		}

		private void mPropertyGrid_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
		{
			// The original sender, the property editor, is passed through unchanged, unlike the
			// move events.
			SelectedChanged?.Invoke(sender, e);
		}
				
		#region AC Dependencies
		/// <summary>
		/// Zone property
		/// </summary>
		public IZone Zone
		{
			get => (IZone)GetValue(ZoneProperty);
            set => SetValue(ZoneProperty, value);
		}
        #endregion

        #region AC Events Management
        private void POnBeforeSelectedItem()
        {
			// set focus on the ZoneControl so that the combobox loses focus and
			// update the control itself
            mPropertyGrid.PropGrid.Focus();
        }

        /// <summary>
        /// Runs when the selected zone raises DataValueChanged. It rebuilds only when IsActive
        /// actually flips. For example, if the stored value is true and the item is now false,
        /// everything after the combo is removed and the no-data label is added. The stored flag is
        /// then set to false, so repeated notifications do not rebuild again.
        /// </summary>
        private void POnItemsChanged(object Sender, EventArgs e)
        {
            if(mSelectedComboItemInfo != null && mSelectedComboItemInfo.Item != null)
            {
                bool isActive = mSelectedComboItemInfo.Item.IsActive;
                if(isActive != mSelectedComboItemInfo.IsActive)
                {
                    // update the zone control
                    UpdateSelectedComboItem(mSelectedComboItemInfo.Item, mSelectedComboItemInfo.ContainerComboIndex, isActive);
                    mSelectedComboItemInfo.IsActive = isActive;
                }
            }
        }

		/// <summary>
		/// Assigns data to property grid control for right drawing
		/// </summary>
		private void AssignDataToPropertyGrid(IZone Zone)
		{
			// The zone calls this hook before a selection; it moves focus into the grid.
			Zone.BeforeSelectedItem = POnBeforeSelectedItem;
			mPropertyGrid.DataSource = Zone.Data;
			mPropertyGrid.SelectedChanged += mPropertyGrid_SelectedChanged;
			// If a previous RemoveRange took the grid out, it is re-added at the end of the
			// container.
			if (!ZoneContainer.Children.Contains(mPropertyGrid))
				ZoneContainer.Children.Add(mPropertyGrid);
		}

		/// <summary>
		/// Returns ZoneItems as interface collection
		/// </summary>
		private IEnumerable<ComboBoxZoneItem> ComboItemCollection(IZone[] ZoneItems)
        {
            foreach(var zone in ZoneItems)
            {
                yield return new ComboBoxZoneItem(zone);
            }
        }

        /// <summary>
        /// Should update zone tree below selected combo box only
        /// </summary>
        private void UpdateSelectedComboItem(IZone ComboItem, int ComboIndex, bool IsActive)
        {
            // remove junior combo item
            ZoneContainer.Children.RemoveRange(ComboIndex + 1, ZoneContainer.Children.Count - ComboIndex - 1);
            
            // With the combo at index 1 of 4 children, the RemoveRange above drops indexes 2 and
            // 3. A null item then leaves the combo as the last child.
            if (ComboItem != null)
            {
                // raises zone state about active it or not
                if (IsActive)
                    CreateZone(ComboItem, true);
                else
                    CreateInactiveZone();
            }
        }

        /// <summary>
        /// Event fires when combo box selection was changed
        /// Shows which items below changed item should be drawn
        /// </summary>
        private void combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            if (combobox == null)
                return;

            // The combo's position in the container decides what gets removed, so combos that are
            // no longer in the container are ignored.
            if (!ZoneContainer.Children.Contains(combobox))
                return;

            var indexCombo = ZoneContainer.Children.IndexOf(combobox);
            
            var _zoneItem = combobox.SelectedItem as IZone;
            // A cleared selection counts as inactive, so nothing is drawn below the combo.
            var isActive = _zoneItem != null && _zoneItem.IsActive;
            UpdateSelectedComboItem(_zoneItem, indexCombo, isActive);
            
            // A single info object serves all combos and tracks only the most recent selection.
            if(mSelectedComboItemInfo == null)
            {
                mSelectedComboItemInfo = new ComboSelectedItemInfo();
            }

            mSelectedComboItemInfo.Item = _zoneItem;
            mSelectedComboItemInfo.ContainerComboIndex = indexCombo;
            mSelectedComboItemInfo.IsActive = isActive;
            
            // This subscription lets POnItemsChanged rebuild the area below the combo when the
            // zone's data changes.
            if (_zoneItem != null)
                (_zoneItem as Zone).DataValueChanged += POnItemsChanged;
        }

        /// <summary>
        /// Draws inactive zone message
        /// </summary>
        private void CreateInactiveZone()
        {
            // Appended after the combo whose selected zone is inactive.
            Label label = new Label
            {
                Content = LanguageStrings.LABEL_NO_DATA_TO_SHOW,
                Style = FindResource("NoDataStyle") as Style
            };
            ZoneContainer.Children.Add(label);
        }

        /// <summary>
        /// Draw zone and nested zones with combo boxes
        /// </summary>
        private void CreateNestedZone(ZoneItems ZoneItems)
        {
            // The combo is appended at the end of the container. Its index there later tells
            // combo_SelectionChanged which children to discard.
            ComboBox combobox = new ComboBox();
            combobox.Margin = new Thickness(0, 8, 0, 0);
            combobox.Style = FindResource("BigComboStyle") as Style;
            combobox.ItemContainerStyle = FindResource("BigComboItemStyle") as Style;
            combobox.SelectionChanged += combo_SelectionChanged;
            // The combo is added before the bindings are set. If ZoneItems already has a
            // SelectedItem, the SelectionChanged raised by the binding can then find the combo in
            // the container.
            ZoneContainer.Children.Add(combobox);
            Binding binding_Items = new Binding("Items");
            binding_Items.Source = ZoneItems;
            combobox.SetBinding(ComboBox.ItemsSourceProperty, binding_Items);

            Binding binding_SelectedItem = new Binding("SelectedItem");
            binding_SelectedItem.Source = ZoneItems;
            // TwoWay writes the user's choice back to ZoneItems.SelectedItem.
            binding_SelectedItem.Mode = BindingMode.TwoWay;
            combobox.SetBinding(ComboBox.SelectedItemProperty, binding_SelectedItem);
        }

        /// <summary>
        /// Draws zone and all nested zones
        /// </summary>
        private void CreateZone(IZone Zone, bool Default)
        {
            // When Default is true and Data exists, only the grid is shown and children are
            // skipped. Otherwise only a child combo can be drawn.
            if (Zone.Data != null)
            {
                if (Default)
                {
                    AssignDataToPropertyGrid(Zone);
                    return;
                }
            }

            if (Zone.Children != null && Zone.Children.Count > 0)
            {
                CreateNestedZone(Zone.Children);
            }
        }

        /// <summary>
        /// If source has changed property grid, it have to draw
        /// </summary>
        private static void ZoneSourceHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ZoneControlView;
            if (control == null)
                return;

            // Runs on every change of Zone. Existing container content is not removed here; the
            // new zone's content is appended.
            control.CreateZone(control.Zone, true);
        }
        #endregion

		public void MoveToFirstField()
		{
			// Delegates to the embedded editor.
			mPropertyGrid.MoveToFirstField();
		}

		public void MoveToLastField()
		{
			mPropertyGrid.MoveToLastField();
		}

		public bool IsZoneActive()
		{
			var _isActive = false;
			// Once any combo selection has happened, the tracked active flag wins. Before that,
			// the zone counts as active when the grid has at least one property definition.
			if (mSelectedComboItemInfo != null)
				_isActive = mSelectedComboItemInfo.IsActive;
			else
				_isActive = mPropertyGrid.PropGrid.PropertyDefinitions.Count > 0;
			return _isActive;
		}

		public bool SelectedPropertyID(int ID)
		{
			// This is a linear search. The first definition whose ID matches becomes the selected
			// property, and true is returned; no match returns false with the selection unchanged.
			foreach (PropertyDefinition property in mPropertyGrid.PropGrid.PropertyDefinitions)
			{ 
				PropertyDefinitionInfo _property = property as PropertyDefinitionInfo;
				if (_property.ID == ID)
				{
					mPropertyGrid.SelectedProperty = ID;
					return true;
				}
			}
			return false;
		}
	}
}
