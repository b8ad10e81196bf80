// Stand-in for the Telerik UI for WPF controls: the property grid (its item, property definitions, selection, key
// handling through a command provider) and its focus helper, written from the project's callers. The grid shows
// nothing; selecting a definition selects it in its grid, which raises SelectionChanged.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Telerik.Windows.Controls
{
    public delegate void SelectionChangeEventHandler(object sender, SelectionChangeEventArgs e);

    public class SelectionChangeEventArgs : RoutedEventArgs
    {
        public SelectionChangeEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList AddedItems { get; }

        public IList RemovedItems { get; }
    }

    public class RadPropertyGrid : Control
    {
        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(nameof(Item), typeof(object), typeof(RadPropertyGrid));

        public RadPropertyGrid()
        {
            PropertyDefinitions = new PropertyDefinitionCollection(this);
        }

        /// <summary>
        /// Setting Item here only stores the value, and PropertyDefinitions holds only the
        /// definitions that callers add; the Telerik grid, whose AutoGeneratePropertyDefinitions is
        /// on by default, builds a definition for each of the item's properties.
        /// </summary>
        public object Item
        {
            get { return GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }

        public PropertyDefinitionCollection PropertyDefinitions { get; }

        public ObservableCollection<PropertyDefinition> SelectedPropertyDefinitions { get; } = new ObservableCollection<PropertyDefinition>();

        public PropertyGridCommandProvider CommandProvider { get; set; }

        public event SelectionChangeEventHandler SelectionChanged;

        /// <summary>The grid shows no groups here, so there is none to open.</summary>
        public void ExpandGroup(string groupName)
        {
        }

        internal void Select(PropertyDefinition definition)
        {
            var removed = new ArrayList(SelectedPropertyDefinitions);
            foreach (PropertyDefinition old in removed)
            {
                if (old != definition)
                {
                    old.IsSelected = false;
                }
            }
            SelectedPropertyDefinitions.Clear();
            SelectedPropertyDefinitions.Add(definition);
            removed.Remove(definition);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(removed, new[] { definition }));
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (CommandProvider != null && CommandProvider.HandleKey(e.Key))
            {
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }
    }

    /// <summary>Acts on the keys pressed in a property grid before the grid does.</summary>
    public class PropertyGridCommandProvider
    {
        public PropertyGridCommandProvider(RadPropertyGrid propertyGrid)
        {
            PropertyGrid = propertyGrid;
        }

        protected RadPropertyGrid PropertyGrid { get; }

        /// <summary>Whether the key was handled; a key that is not is left to the grid.</summary>
        public virtual bool HandleKey(Key key)
        {
            return false;
        }
    }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyDefinition : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(PropertyDefinition), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(PropertyDefinition));

        private bool m_IsSelected;

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public BindingBase Binding { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public int OrderIndex { get; set; }

        public DataTemplate EditorTemplate { get; set; }

        /// <summary>Selecting a definition selects it in the grid that holds it.</summary>
        public bool IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                if (m_IsSelected == value)
                {
                    return;
                }
                m_IsSelected = value;
                if (value)
                {
                    Owner?.Select(this);
                }
                else
                {
                    Owner?.SelectedPropertyDefinitions.Remove(this);
                }
            }
        }

        internal RadPropertyGrid Owner { get; set; }
    }

    public class PropertyDefinitionCollection : ObservableCollection<PropertyDefinition>
    {
        private readonly RadPropertyGrid m_Owner;

        internal PropertyDefinitionCollection(RadPropertyGrid owner)
        {
            m_Owner = owner;
        }

        protected override void InsertItem(int index, PropertyDefinition item)
        {
            item.Owner = m_Owner;
            base.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.Owner = null;
            }
            m_Owner.SelectedPropertyDefinitions.Clear();
            base.ClearItems();
        }
    }
}

namespace Telerik.Windows.Input
{
    public static class FocusManagerHelper
    {
        /// <summary>The element that has the keyboard focus in the focus scope of the given element.</summary>
        public static object GetFocusedElement(DependencyObject element)
        {
            return FocusManager.GetFocusedElement(FocusManager.GetFocusScope(element));
        }
    }
}
