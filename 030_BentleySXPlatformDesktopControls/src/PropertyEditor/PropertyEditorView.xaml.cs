/*
 * Hosts a Telerik property grid editing the object set as DataSource: each change clears the
 * grid's definitions and refills them through a new PropertyDefinitionsFactory, given callbacks
 * that raise BeginTransaction and EndTransaction and the view's single tooltip handler.
 * SelectedProperty selects the definition with a matching ID, while user selection in the grid
 * goes out through SelectedChanged. Navigation past the first or last field, from the command
 * provider or from MoveToFirstField and MoveToLastField, surfaces as MoveUpAfterFirstField or
 * MoveDownAfterLastField. The tooltip is hidden when an enclosing ScrollViewer scrolls or the grid
 * resizes.
 */
using System.Linq;
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Input;


namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
   {
   public partial class PropertyEditorView : UserControl
      {
      public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof (Object), typeof (PropertyEditorView),
                                                                                                   new PropertyMetadata (ItemHasChanged));

      /// <summary>
      /// Runs on every effective change of DataSource, including a change to null, and ignores
      /// objects that aren't a PropertyEditorView.
      /// </summary>
      private static void ItemHasChanged (DependencyObject d, DependencyPropertyChangedEventArgs e)
         {              
         PropertyEditorView ucSender = d as PropertyEditorView;if (null == ucSender) return;
         ucSender.UpdateItemProperties(e.NewValue);
         }

      /// <summary>
      /// The grid's Item is replaced before its definitions are cleared, so a null item leaves an
      /// empty grid; otherwise a fresh factory fills the definitions from the item.
      /// </summary>
      private void UpdateItemProperties (Object Item)
         {
         PropGrid.Item = Item;
         PropGrid.PropertyDefinitions.Clear();
         if (null == Item) return;
         PropertyDefinitionsFactory factory = new PropertyDefinitionsFactory(POnBeginTransaction, POnEndTransaction, mTooltip);
         factory.FillPropertyDefinitios(Item, PropGrid.PropertyDefinitions);
         }

      /// <summary>
      /// Every definition must be a PropertyDefinitionInfo or Cast throws; the loop stops at the
      /// first matching ID, and an ID with no match changes nothing.
      /// </summary>
      private void UpdateSelectedProperty(int SelectedProperty)
         {
         foreach (PropertyDefinitionInfo propDef in PropGrid.PropertyDefinitions.Cast<PropertyDefinitionInfo>())
            {
            if (propDef.ID == SelectedProperty)
               {
               propDef.IsSelected = true;
               ScrollViewer scrollViewer = PropGrid.ChildrenOfType<ScrollViewer>().FirstOrDefault();
               if (null != scrollViewer) scrollViewer.Focus();
               PropGrid.ExpandGroup(propDef.GroupName);
               break;
               }
            }
         }

      private void POnMoveDownAfterLastField()
         {
         if (MoveDownAfterLastField != null) MoveDownAfterLastField(PropGrid, new MoveAfterLastFieldEventArgs());
         }

      private void POnMoveUpAfterFirstField ()
         {
         if (MoveUpAfterFirstField != null) MoveUpAfterFirstField(PropGrid, new MoveAfterLastFieldEventArgs());
         }

      private void POnBeginTransaction ()
         {
         if (BeginTransaction != null) BeginTransaction(PropGrid, new EventArgs());
         }
      
      private void POnEndTransaction ()
         {
         if (EndTransaction != null) EndTransaction(PropGrid, new EventArgs());
         }

      public Object DataSource
         {
         get { return GetValue (DataSourceProperty); }
         set { SetValue (DataSourceProperty, value); }
         }
      
      public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;
      public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;
      public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;
      public event EventHandler<EventArgs> BeginTransaction;
      public event EventHandler<EventArgs> EndTransaction;

      /// <summary>
      /// If the selector finds no field to move to, MoveDownAfterLastField is raised instead.
      /// </summary>
      public void MoveToFirstField()
         {
         FieldViewSelector selector = new FieldViewSelector(PropGrid);
         if (!selector.MoveToFirst()) POnMoveDownAfterLastField();
         }

      public void MoveToLastField ()
         {
         FieldViewSelector selector = new FieldViewSelector(PropGrid);
         if (!selector.MoveToLast()) POnMoveUpAfterFirstField();
         }

      /// <summary>
      /// Default is 0; the coerce callback runs on every set, while the change callback runs only
      /// when the value actually differs.
      /// </summary>
      public static readonly DependencyProperty SelectedPropertyProperty = DependencyProperty.Register("SelectedProperty", typeof (int), typeof (PropertyEditorView),
                                                                                                        new PropertyMetadata (0, SelectedPropertyHasChanged, CoerceSelectedPropertyValue));

      public int SelectedProperty
         {
         get { return (int) GetValue(SelectedPropertyProperty); }
         set { SetValue(SelectedPropertyProperty, value); }
         }

      private static Object CoerceSelectedPropertyValue(DependencyObject d, Object baseValue)
         {
         PropertyEditorView ucSender = d as PropertyEditorView;if (null == ucSender) return baseValue;
         ucSender.CoerceSelectedPropertyValue ((int) baseValue);
         return baseValue;
         }

      /// <summary>
      /// Handles re-setting the current value, which raises no change callback: with
      /// SelectedProperty 5, setting 5 again reselects here, while setting 7 finds 5 here, is
      /// skipped, and is handled by SelectedPropertyHasChanged, so each set selects once.
      /// </summary>
      private void CoerceSelectedPropertyValue(int Value)
         {
         if (SelectedProperty == Value) UpdateSelectedProperty (Value);
         }

      private static void SelectedPropertyHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
         PropertyEditorView ucSender = d as PropertyEditorView;if (null == ucSender) return;
         ucSender.UpdateSelectedProperty ((int) e.NewValue);
         }

      private void PropGrid_SelectionChanged (object sender, SelectionChangeEventArgs e)
         {
         // Only the first newly selected item is reported; deselection alone or a
         // non-PropertyDefinitionInfo item raises nothing.
         if (e.AddedItems.Count == 0) return;
         PropertyDefinitionInfo propDef = e.AddedItems[0] as PropertyDefinitionInfo;
         if (null == propDef) return;
         SelectedPropertyFor(propDef);
         }

      private void SelectedPropertyFor (PropertyDefinitionInfo Property)
         {
         PropertyEditorSelectedEventArgs evt = new PropertyEditorSelectedEventArgs(Property.HTML, Property.ID);
         if (SelectedChanged != null) SelectedChanged (this, evt);
         }

      /// <summary>
      /// The same instance goes to each factory built in UpdateItemProperties, so the scroll and
      /// resize handlers can hide its tooltip.
      /// </summary>
      private EditorTooltipHandler mTooltip = new EditorTooltipHandler();

      public PropertyEditorView()
         {
         InitializeComponent();
         // The custom command provider replaces the grid's default and reports moves past either
         // end through the two callbacks.
         PropertyEditorCommandProvider provider = new PropertyEditorCommandProvider(PropGrid);
         provider.OnMoveDownAfterLastField = POnMoveDownAfterLastField;
         provider.OnMoveUpAfterFirstField = POnMoveUpAfterFirstField;
         PropGrid.CommandProvider = provider;
         PropGrid.SizeChanged += PropGrid_SizeChanged;
         Loaded += PropertyEditorView_Loaded;
         }
      
      private void PropertyEditorView_Loaded (object sender, RoutedEventArgs e)
         {
         // Only the nearest ScrollViewer ancestor is watched; with none, scrolling never hides the
         // tooltip.
         var parent = this.GetVisualParent<ScrollViewer>();
         if (parent != null)
            {
            parent.ScrollChanged += scroll_ScrollChanged;
            }
         }

      private void scroll_ScrollChanged (object sender, ScrollChangedEventArgs e)
         {
         if (mTooltip != null)
            mTooltip.Hide();
         }

      private void PropGrid_SizeChanged (object sender, SizeChangedEventArgs e)
         {
         if (mTooltip != null)
            mTooltip.Hide();
         }

      private void TextBox_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
         {
         (sender as TextBox).SelectAll();
         }

      /// <summary>
      /// Clears the grid's selected definitions when focus has moved to an element outside this
      /// grid, including one inside another RadPropertyGrid; when nothing is focused the selection
      /// is kept.
      /// </summary>
      private void PropGrid_LostFocus(object sender, RoutedEventArgs e)
         {
         FrameworkElement focusedElement = FocusManagerHelper.GetFocusedElement(this) as FrameworkElement;
         if (null == focusedElement) return;
         RadPropertyGrid focusedGrid = focusedElement.ParentOfType<RadPropertyGrid>();
         RadPropertyGrid thisSender = sender as RadPropertyGrid;
         if (null == focusedGrid || focusedGrid != thisSender) thisSender.SelectedPropertyDefinitions.Clear();
         }
      }
   }
