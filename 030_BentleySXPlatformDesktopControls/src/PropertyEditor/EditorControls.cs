/*
 * Holds the editors, keys and converters behind the property grid. EditorProperties supplies the
 * shared dependency properties: IsDifferent swaps in the "various" tooltip. InTransaction puts the
 * BeginTransaction and EndTransaction actions, which callers supply, around a change, so one user
 * action makes one transaction. The article picker fills a tree in a popup each time it opens. A
 * choice from that tree writes SelectedItemName through the same transaction pair.
 * FieldViewSelector and the command provider walk the visible fields in OrderIndex order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Resources;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    /// <summary>
    /// The editors' common properties: whether the value is leading (imported), whether the
    /// edited objects differ in it, and the actions that open and close a transaction around a
    /// change. A field whose objects differ says so in its tooltip.
    /// </summary>
    internal static class EditorProperties
    {
        public static DependencyProperty Register(string name, Type type, Type owner)
        {
            // The default is null and there is no change callback, so unset transaction actions
            // and titles are null.
            return DependencyProperty.Register(name, type, owner, new PropertyMetadata(null));
        }

        public static DependencyProperty RegisterIsDifferent(Type owner)
        {
            // The callback sets the tooltip to the "various" label when the value becomes true and
            // clears it when it becomes false. The default is false, so there is no tooltip until
            // the property is set.
            return DependencyProperty.Register("IsDifferent", typeof(bool), owner,
                new PropertyMetadata(false, (d, e) => ((FrameworkElement)d).ToolTip = (bool)e.NewValue ? LanguageStrings.LABEL_VARIOUS : null));
        }

        /// <summary>Runs a change between the begin and end of a transaction; the end runs even if the change throws.</summary>
        public static void InTransaction(Action begin, Action end, Action change)
        {
            // Either begin or end may be null, which means the change runs with no transaction.
            // The change itself must not be null.
            begin?.Invoke();
            try
            {
                change();
            }
            finally
            {
                end?.Invoke();
            }
        }
    }

    /// <summary>
    /// A combo box of the property editor; the choices made while its list is open form one
    /// transaction.
    /// </summary>
    public class ImportedComboBox : ComboBox
    {
        /// <summary>
        /// Each control registers its own properties because a dependency property name can be
        /// registered only once per owner type.
        /// </summary>
        public static readonly DependencyProperty BeginTransactionProperty = EditorProperties.Register("BeginTransaction", typeof(Action), typeof(ImportedComboBox));
        public static readonly DependencyProperty EndTransactionProperty = EditorProperties.Register("EndTransaction", typeof(Action), typeof(ImportedComboBox));
        public static readonly DependencyProperty IsDifferentProperty = EditorProperties.RegisterIsDifferent(typeof(ImportedComboBox));
        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading", typeof(bool), typeof(ImportedComboBox));

        public Action BeginTransaction
        {
            get { return (Action)GetValue(BeginTransactionProperty); }
            set { SetValue(BeginTransactionProperty, value); }
        }

        public Action EndTransaction
        {
            get { return (Action)GetValue(EndTransactionProperty); }
            set { SetValue(EndTransactionProperty, value); }
        }

        public bool IsDifferent
        {
            get { return (bool)GetValue(IsDifferentProperty); }
            set { SetValue(IsDifferentProperty, value); }
        }

        public bool IsLeading
        {
            get { return (bool)GetValue(IsLeadingProperty); }
            set { SetValue(IsLeadingProperty, value); }
        }

        protected override void OnDropDownOpened(EventArgs e)
        {
            // Begin runs before the list opens, so every selection made while it is open falls
            // inside the transaction.
            BeginTransaction?.Invoke();
            base.OnDropDownOpened(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            // End runs after the base has closed the list, so a selection applied on closing is
            // still inside the transaction.
            base.OnDropDownClosed(e);
            EndTransaction?.Invoke();
        }
    }

    /// <summary>
    /// A check box of the property editor; each click is one transaction.
    /// </summary>
    public class CheckBoxCustom : CheckBox
    {
        public static readonly DependencyProperty BeginTransactionProperty = EditorProperties.Register("BeginTransaction", typeof(Action), typeof(CheckBoxCustom));
        public static readonly DependencyProperty EndTransactionProperty = EditorProperties.Register("EndTransaction", typeof(Action), typeof(CheckBoxCustom));
        public static readonly DependencyProperty IsDifferentProperty = EditorProperties.RegisterIsDifferent(typeof(CheckBoxCustom));
        public static readonly DependencyProperty IsLeadingProperty = DependencyProperty.Register("IsLeading", typeof(bool), typeof(CheckBoxCustom));

        public Action BeginTransaction
        {
            get { return (Action)GetValue(BeginTransactionProperty); }
            set { SetValue(BeginTransactionProperty, value); }
        }

        public Action EndTransaction
        {
            get { return (Action)GetValue(EndTransactionProperty); }
            set { SetValue(EndTransactionProperty, value); }
        }

        public bool IsDifferent
        {
            get { return (bool)GetValue(IsDifferentProperty); }
            set { SetValue(IsDifferentProperty, value); }
        }

        public bool IsLeading
        {
            get { return (bool)GetValue(IsLeadingProperty); }
            set { SetValue(IsLeadingProperty, value); }
        }

        protected override void OnClick()
        {
            // The base OnClick toggles IsChecked and raises Click. Wrapping it puts both inside
            // the transaction, and end still runs if a Click handler throws.
            EditorProperties.InTransaction(BeginTransaction, EndTransaction, base.OnClick);
        }
    }

    /// <summary>
    /// The article picker: a button that shows the chosen article (an item of a table of a region)
    /// and opens the regions, their tables and their items; choosing an item sets SelectedItemName
    /// in one transaction.
    /// </summary>
    public class ArticleControlView : UserControl
    {
        public static readonly DependencyProperty CollectionProperty = EditorProperties.Register("Collection", typeof(ArticleRegion[]), typeof(ArticleControlView));
        public static readonly DependencyProperty TitleProperty = EditorProperties.Register("Title", typeof(string), typeof(ArticleControlView));
        public static readonly DependencyProperty ImportedProperty = DependencyProperty.Register("Imported", typeof(bool), typeof(ArticleControlView));
        /// <summary>
        /// Because the property binds two-way by default, a chosen item reaches the bound source
        /// without extra binding setup. The callback shows the new name as the button's text.
        /// </summary>
        public static readonly DependencyProperty SelectedItemNameProperty =
            DependencyProperty.Register("SelectedItemName", typeof(string), typeof(ArticleControlView),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ArticleControlView)d).m_button.Content = e.NewValue));
        public static readonly DependencyProperty IsDifferentProperty = EditorProperties.RegisterIsDifferent(typeof(ArticleControlView));
        public static readonly DependencyProperty BeginTransactionProperty = EditorProperties.Register("BeginTransaction", typeof(Action), typeof(ArticleControlView));
        public static readonly DependencyProperty EndTransactionProperty = EditorProperties.Register("EndTransaction", typeof(Action), typeof(ArticleControlView));

        /// <summary>
        /// The button's IsChecked is bound two-way to the popup's IsOpen (see the constructor), so
        /// the button stays pressed while the list is shown.
        /// </summary>
        private readonly ToggleButton m_button = new ToggleButton { HorizontalContentAlignment = HorizontalAlignment.Left };
        /// <summary>
        /// StaysOpen false closes the popup on a click outside it, and through the binding that
        /// also releases the button.
        /// </summary>
        private readonly Popup m_popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom, MaxHeight = 400 };
        private readonly TreeView m_tree = new TreeView { MinWidth = 200 };
        private readonly ArticleViewModel m_viewModel;
        /// <summary>
        /// Set while FillTree builds nodes. A new node created with IsSelected true raises
        /// SelectedItemChanged, and without this flag that event would count as the user choosing
        /// the item.
        /// </summary>
        private bool m_filling;

        public ArticleControlView()
        {
            m_viewModel = new ArticleViewModel(this);
            m_popup.PlacementTarget = m_button;
            m_popup.Child = m_tree;
            m_button.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsOpen") { Source = m_popup, Mode = BindingMode.TwoWay });
            // Opening refills the tree through OpenContext. Setting IsOpen to true again while
            // already open has no further effect.
            m_popup.Opened += (sender, e) => m_viewModel.OpenContext = true;
            m_tree.SelectedItemChanged += (sender, e) =>
            {
                // Only item nodes carry an ArticleItem in their Tag. Selecting a region or table
                // node only expands the tree and chooses nothing.
                var item = (e.NewValue as TreeViewItem)?.Tag as ArticleItem;
                if (item == null || m_filling)
                    return;
                m_viewModel.CurrentListItem = item;
                m_viewModel.ArticleCommand.Execute(null);
            };
            var panel = new Grid();
            panel.Children.Add(m_button);
            panel.Children.Add(m_popup);
            Content = panel;
        }

        public ArticleRegion[] Collection
        {
            get { return (ArticleRegion[])GetValue(CollectionProperty); }
            set { SetValue(CollectionProperty, value); }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool Imported
        {
            get { return (bool)GetValue(ImportedProperty); }
            set { SetValue(ImportedProperty, value); }
        }

        public string SelectedItemName
        {
            get { return (string)GetValue(SelectedItemNameProperty); }
            set { SetValue(SelectedItemNameProperty, value); }
        }

        public bool IsDifferent
        {
            get { return (bool)GetValue(IsDifferentProperty); }
            set { SetValue(IsDifferentProperty, value); }
        }

        public Action BeginTransaction
        {
            get { return (Action)GetValue(BeginTransactionProperty); }
            set { SetValue(BeginTransactionProperty, value); }
        }

        public Action EndTransaction
        {
            get { return (Action)GetValue(EndTransactionProperty); }
            set { SetValue(EndTransactionProperty, value); }
        }

        /// <summary>
        /// Fills the tree with the regions, their tables and their items, opened at the chosen item.
        /// </summary>
        private void FillTree()
        {
            // The flag is raised before the tree is cleared, because clearing and re-adding nodes
            // can raise selection changes too.
            m_filling = true;
            m_tree.Items.Clear();
            // Nodes below are expanded and selected where they equal the region, table and item
            // that this object reports after AssignSelected. If the name matches nothing, the tree
            // opens with everything collapsed.
            var selected = new ArticleSelectedItem(SelectedItemName);
            selected.AssignSelected(m_viewModel.RegionList.ToArray());
            foreach (ArticleRegion region in m_viewModel.RegionList)
            {
                var regionNode = new TreeViewItem { Header = region.RegionCaption, IsExpanded = region == selected.ArticleRegion };
                foreach (ArticleTable table in region.TableList)
                {
                    var tableNode = new TreeViewItem { Header = table.TableCaption, IsExpanded = table == selected.ArticleTable };
                    foreach (ArticleItem item in table.ItemList)
                        tableNode.Items.Add(new TreeViewItem { Header = item.ItemCaption, Tag = item, IsSelected = item == selected.ArticleItem });
                    regionNode.Items.Add(tableNode);
                }
                m_tree.Items.Add(regionNode);
            }
            m_filling = false;
        }

        /// <summary>The picker's state: what it lists, and the item chosen, which its command writes back.</summary>
        private class ArticleViewModel : IArticleViewModel
        {
            private readonly ArticleControlView m_view;

            public ArticleViewModel(ArticleControlView view)
            {
                m_view = view;
                ArticleCommand = new ArticleCommands(this);
            }

            public ArticleCommands ArticleCommand { get; private set; }

            public ArticleItem CurrentListItem { get; set; }

            /// <summary>Opening the list fills it again; closing it leaves it as it is.</summary>
            public bool OpenContext
            {
                set
                {
                    // The tree is refilled only on opening, so closing keeps the nodes as they are
                    // until the next open.
                    if (value)
                        m_view.FillTree();
                    m_view.m_popup.IsOpen = value;
                }
            }

            public string RegionCaption
            {
                get { return m_view.Title; }
            }

            public List<ArticleRegion> RegionList
            {
                // A null Collection gives an empty list. Each read builds a new list, so FillTree
                // reads the regions twice.
                get { return (m_view.Collection ?? new ArticleRegion[0]).ToList(); }
            }

            public string SelectedItem
            {
                get { return m_view.SelectedItemName; }
                // The write to SelectedItemName, and through its two-way binding the write to the
                // source, happens between begin and end.
                set { EditorProperties.InTransaction(m_view.BeginTransaction, m_view.EndTransaction, () => m_view.SelectedItemName = value); }
            }

            public void ExecuteCommand()
            {
                // With no current item the popup simply closes and no transaction is opened.
                if (CurrentListItem != null)
                    SelectedItem = CurrentListItem.ItemCaption;
                OpenContext = false;
            }
        }
    }

    /// <summary>
    /// Moves the selection of a property grid to its first or last field shown (fields in their
    /// order); false when it shows none.
    /// </summary>
    internal class FieldViewSelector
    {
        private readonly RadPropertyGrid m_grid;

        public FieldViewSelector(RadPropertyGrid grid)
        {
            m_grid = grid;
        }

        public static List<PropertyDefinition> VisibleFields(RadPropertyGrid grid)
        {
            // Hidden definitions are skipped. OrderBy is stable, so fields with equal OrderIndex
            // keep the grid's order.
            return grid.PropertyDefinitions.Where(field => field.Visibility == Visibility.Visible).OrderBy(field => field.OrderIndex).ToList();
        }

        public bool MoveToFirst()
        {
            return Select(VisibleFields(m_grid).FirstOrDefault());
        }

        public bool MoveToLast()
        {
            return Select(VisibleFields(m_grid).LastOrDefault());
        }

        private static bool Select(PropertyDefinition field)
        {
            if (field == null)
                return false;
            field.IsSelected = true;
            return true;
        }
    }

    /// <summary>
    /// The property editor's keys: Down and Up move the selection through the fields shown, and
    /// past the last (or the first) one hand on to the editor's owner.
    /// </summary>
    internal class PropertyEditorCommandProvider : PropertyGridCommandProvider
    {
        public PropertyEditorCommandProvider(RadPropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        public Action OnMoveDownAfterLastField { get; set; }

        public Action OnMoveUpAfterFirstField { get; set; }

        public override bool HandleKey(System.Windows.Input.Key key)
        {
            if (key != System.Windows.Input.Key.Down && key != System.Windows.Input.Key.Up)
                return false;
            List<PropertyDefinition> fields = FieldViewSelector.VisibleFields(PropertyGrid);
            // When nothing is selected, or the selection is not visible, IndexOf gives −1, so Down
            // selects field 0 and Up gives −2 and hands on upward. With three fields and index 2
            // selected, Down gives 3, which is at least 3, so the down callback runs.
            int next = fields.IndexOf(PropertyGrid.SelectedPropertyDefinitions.FirstOrDefault()) + (key == System.Windows.Input.Key.Down ? 1 : -1);
            if (next >= fields.Count)
                OnMoveDownAfterLastField?.Invoke();
            else if (next < 0)
                OnMoveUpAfterFirstField?.Invoke();
            else
                fields[next].IsSelected = true;
            // Up and Down are always reported as handled, even when no callback is set. Every
            // other key returns false without reaching the base provider.
            return true;
        }
    }

    /// <summary>
    /// Shows a field's value as text (a double in its short form) and reads typed text back into
    /// the field's type; a blank text clears a field that may be empty.
    /// </summary>
    public class PropertyDataValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Doubles are formatted with ToSmartString and everything else with ToString. Null
            // stays null.
            return value is double ? ((double)value).ToSmartString() : value?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            // For a nullable target such as int?, the text is parsed as the underlying int.
            Type type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            // String and object targets get the text exactly as typed, including blank or null
            // text.
            if (type == typeof(string) || type == typeof(object))
                return text;
            // Blank text gives null, which clears a nullable field.
            if (string.IsNullOrWhiteSpace(text))
                return null;
            // Parsing uses the binding's culture, so the decimal separator follows it. Text that
            // does not parse makes ChangeType throw FormatException.
            return System.Convert.ChangeType(text, type, culture);
        }
    }

    /// <summary>True shows, false collapses.</summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and any value that is not a bool give Collapsed.
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Hidden and Collapsed both read back as false.
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
