/*
 * Provides the binding sources for ribbon controls. Each wraps IPropertyLinker values and reads or
 * writes them straight through Value. Setters raise no change notice, so the controls read again
 * only after NotifyChange, which reports all properties at once. Edit boxes validate and convert
 * typed text before it reaches the linked value. PanelGroupConstructor splits a panel's items into
 * the runs drawn together, and TabSelection runs a tab's registered command when that tab is
 * selected.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.RibbonToolbar;
using Telerik.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// What a ribbon control binds to: whether it is enabled (enabled without a linker);
    /// NotifyChange makes every binding read again.
    /// </summary>
    internal class RibbonBaseItemBind : INotifyPropertyChanged
    {
        private readonly IPropertyLinker<bool> m_isEnabled;

        public RibbonBaseItemBind(IPropertyLinker<bool> isEnabled)
        {
            m_isEnabled = isEnabled;
        }

        public bool IsEnabled
        {
            // A null linker means the control is always enabled.
            get { return m_isEnabled == null || m_isEnabled.Value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange()
        {
            // An empty property name tells WPF that every property of this object changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }

    /// <summary>A combo box's entries and its selected entry.</summary>
    internal class RibbonComboboxItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<IEnumerable> m_items;
        private readonly IPropertyLinker<object> m_selectedItem;

        public RibbonComboboxItemBind(IPropertyLinker<IEnumerable> items, IPropertyLinker<object> selectedItem, IPropertyLinker<bool> isEnabled) : base(isEnabled)
        {
            m_items = items;
            m_selectedItem = selectedItem;
        }

        public IEnumerable ItemList
        {
            // This passes straight through to the linker and raises no notice itself.
            get { return m_items.Value; }
            set { m_items.Value = value; }
        }

        public object SelectedItem
        {
            get { return m_selectedItem.Value; }
            set { m_selectedItem.Value = value; }
        }
    }

    /// <summary>A checkable menu entry's state.</summary>
    internal class RibbonMenuItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_checked;

        /// <summary>
        /// base(null) leaves menu entries always enabled.
        /// </summary>
        public RibbonMenuItemBind(IPropertyLinker<bool> isChecked) : base(null)
        {
            m_checked = isChecked;
        }

        public bool IsChecked
        {
            get { return m_checked.Value; }
            set { m_checked.Value = value; }
        }
    }

    /// <summary>A toggle's checked state.</summary>
    internal class RibbonToggleItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_checked;

        public RibbonToggleItemBind(IPropertyLinker<bool> isChecked, IPropertyLinker<bool> isEnabled) : base(isEnabled)
        {
            m_checked = isChecked;
        }

        public bool IsChecked
        {
            get { return m_checked.Value; }
            set { m_checked.Value = value; }
        }
    }

    /// <summary>A split toggle's checked state.</summary>
    internal class RibbonSplitToggleItemBind : RibbonToggleItemBind
    {
        public RibbonSplitToggleItemBind(IPropertyLinker<bool> isChecked, IPropertyLinker<bool> isEnabled) : base(isChecked, isEnabled)
        {
        }
    }

    /// <summary>A split button's command.</summary>
    internal class RibbonSplitButtonItemBind : RibbonBaseItemBind
    {
        private readonly IMethodLinker m_action;

        public RibbonSplitButtonItemBind(IMethodLinker action, IPropertyLinker<bool> isEnabled) : base(isEnabled)
        {
            m_action = action;
        }

        public ICommand Action
        {
            // Without a linker there is no command, so the button is bound to null.
            get { return m_action?.Command; }
        }
    }

    /// <summary>Whether a tab is the selected one.</summary>
    internal class RibbonTabItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isSelected;

        public RibbonTabItemBind(IPropertyLinker<bool> isSelected) : base(null)
        {
            m_isSelected = isSelected;
        }

        public bool IsSelected
        {
            get { return m_isSelected.Value; }
            set { m_isSelected.Value = value; }
        }
    }

    /// <summary>Whether a contextual group is shown.</summary>
    internal class RibbonContextualTabBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_isActive;

        public RibbonContextualTabBind(IPropertyLinker<bool> isActive) : base(null)
        {
            m_isActive = isActive;
        }

        public bool IsActive
        {
            // Without a linker the group counts as active and writes are ignored.
            get { return m_isActive == null || m_isActive.Value; }
            set
            {
                if (m_isActive != null)
                    m_isActive.Value = value;
            }
        }
    }

    /// <summary>
    /// An edit box's text: typed text is checked, and when it is valid converted and written to
    /// the linked value; otherwise the value is kept and the text stays with its error message.
    /// </summary>
    internal abstract class RibbonEditBoxItemBind<T> : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<T> m_text;
        private readonly IValidation m_validation;
        private readonly IConversor m_conversor;
        /// <summary>
        /// Holds the last rejected text, so the box keeps showing what was typed rather than
        /// snapping back to the old value.
        /// </summary>
        private string m_invalidText;

        protected RibbonEditBoxItemBind(IPropertyLinker<T> text, IPropertyLinker<bool> isEnabled, IValidation validation, IConversor conversor) : base(isEnabled)
        {
            m_text = text;
            m_validation = validation;
            m_conversor = conversor;
        }

        public string ErrorMessage { get; private set; }

        public bool HasError
        {
            get { return !string.IsNullOrEmpty(ErrorMessage); }
        }

        public string Text
        {
            get
            {
                // While there is an error, the rejected text is shown. Otherwise the linked value
                // is converted to text, and a null conversion gives null.
                if (HasError)
                    return m_invalidText;
                return m_conversor.Convert(m_text.Value)?.ToString();
            }
            set
            {
                try
                {
                    // Conversion runs only after validation passes, so a rejected text never
                    // reaches the linked value. Only EditorValidationException is caught; any
                    // other exception escapes without the notice below.
                    m_validation.ValidateWithException(value);
                    m_text.Value = (T)m_conversor.ConvertBack(value);
                    // A successful write clears any earlier error, so the getter shows the
                    // converted value again.
                    ErrorMessage = null;
                }
                catch (EditorValidationException e)
                {
                    ErrorMessage = e.Message;
                    m_invalidText = value;
                }
                // The notice follows both outcomes so Text, ErrorMessage and HasError are all read
                // again.
                NotifyChange();
            }
        }
    }

    internal class RibbonEditBoxDoubleItemBind : RibbonEditBoxItemBind<double>
    {
        public RibbonEditBoxDoubleItemBind(IPropertyLinker<double> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new DoubleValidation(), new DoubleConversor())
        {
        }
    }

    internal class RibbonEditBoxIntegerItemBind : RibbonEditBoxItemBind<int>
    {
        public RibbonEditBoxIntegerItemBind(IPropertyLinker<int> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new IntegerValidation(), new IntegerConversor())
        {
        }
    }

    internal class RibbonEditBoxStringItemBind : RibbonEditBoxItemBind<string>
    {
        public RibbonEditBoxStringItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new StringValidation(), new StringConversor())
        {
        }
    }

    internal class RibbonEditBoxQuantityItemBind : RibbonEditBoxItemBind<Quantity>
    {
        public RibbonEditBoxQuantityItemBind(IPropertyLinker<Quantity> text, IPropertyLinker<bool> isEnabled, Quantity exampleValue)
            : base(text, isEnabled, new QuantityValidation(exampleValue), new QuantityConversor(exampleValue, true))
        {
        }
    }

    /// <summary>The items of one panel of a ribbon group, and what separates the panel from the one before.</summary>
    internal class RibbonGroupedItems : List<RibbonBaseItem>
    {
        public GapType GapType { get; set; }
    }

    /// <summary>A run of items shown together: one item alone, or the items of one button group.</summary>
    internal class PanelGroup
    {
        private readonly List<RibbonBaseItem> m_items = new List<RibbonBaseItem>();

        public PanelGroup(string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; private set; }

        public IReadOnlyList<RibbonBaseItem> Items
        {
            get { return m_items; }
        }

        public RibbonBaseItem FirstItem
        {
            // A PanelGroup is never empty here, because Construct adds an item right after
            // creating each group.
            get { return m_items[0]; }
        }

        public void Add(RibbonBaseItem item)
        {
            m_items.Add(item);
        }
    }

    /// <summary>
    /// Splits a panel's items into the runs shown together: consecutive items of one button group
    /// (their GroupName) form one run, every other item a run of its own.
    /// </summary>
    internal class PanelGroupConstructor
    {
        private readonly List<PanelGroup> m_panels = new List<PanelGroup>();

        public IReadOnlyList<PanelGroup> Panels
        {
            get { return m_panels; }
        }

        public void Construct(IEnumerable<RibbonBaseItem> items)
        {
            m_panels.Clear();
            foreach (RibbonBaseItem item in items)
            {
                // For example, group names "", "A", "A", "B", "A" give the runs [""], [A, A], [B]
                // and [A].
                PanelGroup last = m_panels.LastOrDefault();
                // An item with no group name always starts its own run, even right after another
                // item with no group name. Items share a run only when they are adjacent and have
                // the same name.
                if (last == null || string.IsNullOrEmpty(item.GroupName) || last.GroupName != item.GroupName)
                    m_panels.Add(last = new PanelGroup(item.GroupName));
                last.Add(item);
            }
        }
    }

    /// <summary>Runs the action registered for a tab (by the tab's ID, kept in its Tag) when the tab is selected.</summary>
    internal class TabSelection
    {
        private readonly Dictionary<int, IMethodLinker> m_actions;

        public TabSelection(Dictionary<int, IMethodLinker> actions)
        {
            m_actions = actions;
        }

        public void SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            var tab = e.AddedItems.OfType<RadRibbonTab>().FirstOrDefault();
            IMethodLinker action;
            // The tab's Tag must hold a boxed int. Tabs with no Tag, another type of Tag, or no
            // registered action are ignored.
            if (tab == null || !(tab.Tag is int) || !m_actions.TryGetValue((int)tab.Tag, out action))
                return;
            ICommand command = action.Command;
            // The command runs only when CanExecute(null) allows it.
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }
    }
}
