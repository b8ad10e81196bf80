using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
    public enum RibbonItemType
    {
        Button,
        ToggleButton,
        ComboBox,
        EditBox,
        DropDownButton,
        SplitButton,
        SplitToggle,
        MenuItem,
        MenuItemCheck
    }

    /// <summary>
    /// What separates an item from the one before it in its group.
    /// </summary>
    public enum GapType
    {
        Separator,
        Panel
    }

    /// <summary>
    /// An item of a ribbon group or of the quick access toolbar.
    /// </summary>
    public abstract class RibbonBaseItem : Notifier
    {
        protected RibbonBaseItem(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        protected abstract RibbonItemType GetItemType();

        public RibbonItemType ItemType
        {
            get { return GetItemType(); }
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        /// <summary>
        /// The button group (RibbonGroupLayout.ButtonGroupName) the item sits in.
        /// </summary>
        public string GroupName { get; set; }

        public bool IsFirstPanelItem { get; set; }

        public GapType GapType { get; set; }

        public string AccessText { get; set; }

        public IPropertyLinker<bool> IsEnabledLinker { get; set; }
    }

    /// <summary>
    /// A button that runs its action and opens a menu of entries.
    /// </summary>
    public class RibbonSplitButtonItem : RibbonBaseItem
    {
        private readonly List<RibbonMenuItem> m_contextualItems = new List<RibbonMenuItem>();

        protected override RibbonItemType GetItemType()
        {
            return RibbonItemType.SplitButton;
        }

        public RibbonSplitButtonItem(string caption, string hint) : base(caption, hint) { }

        public bool HasIcon
        {
            get { return Icon.IsValid; }
        }

        public IconDescriptor Icon { get; set; }

        public IMethodLinker ActionLinker { get; set; }

        public RibbonMenuItem[] ContextualItems
        {
            get { return m_contextualItems.ToArray(); }
        }

        public void AddCollection(IEnumerable items)
        {
            foreach (RibbonMenuItem item in items)
            {
                m_contextualItems.Add(item);
            }
        }
    }
}
