/*
 * Describes a ribbon toolbar as plain data: tabs, quick-access items, a backstage open action, a
 * tab strip structure and resource dictionaries, with per-tab settings in RibbonTab. Tabs and
 * quick-access items are filled through callbacks. Each Add method creates an empty list, lets the
 * delegate populate it, and stores an array copy that replaces any earlier one. Resource
 * dictionaries accumulate instead. A tab can be made contextual or given an action after it is
 * constructed, and flags record that those calls happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
    /// <summary>
    /// Receives an empty list to fill with tabs; the list is copied to an array once the callback
    /// returns.
    /// </summary>
    public delegate void RibbonTabAdding(List<RibbonTab> collection);
    /// <summary>
    /// Receives an empty list to fill with quick-access items, copied to an array afterward.
    /// </summary>
    public delegate void RibbonItemAdding(List<RibbonBaseItem> collection);

    public class RibbonToolbarStructure
    {
        private readonly List<ResourceDictionaryUri> m_resources = new List<ResourceDictionaryUri>();

        /// <summary>
        /// Stays null until AddTabs runs with a non-null delegate, so Items may return null.
        /// </summary>
        private RibbonTab[] m_tabs;
        /// <summary>
        /// Null until AddQuickAccessItems is called with a non-null delegate.
        /// </summary>
        private RibbonBaseItem[] m_quickAccessItems;
        private IMethodLinker m_backstageOpen;
        private ControlArrayStructure m_tabStripStructure;

        public void AddBackstageOpenAction(IMethodLinker backstageOpenAction)
        {
            m_backstageOpen = backstageOpenAction;
        }

        /// <summary>
        /// A null delegate leaves the current tabs unchanged; a second call replaces the tabs
        /// rather than appending.
        /// </summary>
        public void AddTabs(RibbonTabAdding TabAdding)
        {
            if (TabAdding != null)
            {
                List<RibbonTab> collection = new List<RibbonTab>();
                TabAdding(collection);
                // ToArray takes a snapshot, so items the delegate adds to its list later do not
                // reach Items.
                m_tabs = collection.ToArray();
            }
        }

        public void AddQuickAccessItems(RibbonItemAdding ItemsAdding)
        {
            if (ItemsAdding != null)
            {
                List<RibbonBaseItem> collection = new List<RibbonBaseItem>();
                ItemsAdding(collection);
                m_quickAccessItems = collection.ToArray();
            }
        }

        public void AddTabStripStructure(ControlArrayStructure structure)
        {
            m_tabStripStructure = structure;
        }

        public RibbonBaseItem[] QuickAccessItems
        {
            get { return m_quickAccessItems; }
        }

        public RibbonTab[] Items
        {
            get { return m_tabs; }
        }

        /// <summary>
        /// Unlike tabs, dictionaries are appended on every call, and duplicates are kept.
        /// </summary>
        public void AddResourceDictionary(ResourceDictionaryUri resourceDictionary)
        {
            m_resources.Add(resourceDictionary);
        }

        /// <summary>
        /// Returns the live list, so callers can add to or remove from it directly.
        /// </summary>
        public List<ResourceDictionaryUri> ResourceDictionaries
        {
            get { return m_resources; }
        }

        public IMethodLinker BackstageOpen
        {
            get { return m_backstageOpen; }
        }

        public ControlArrayStructure TabStripStructure
        {
            get { return m_tabStripStructure; }
        }
    }

    /// <summary>
    /// One ribbon tab. Header, groups, id and the selection linker are fixed at construction, while
    /// contextual data and an action are attached by later calls.
    /// </summary>
    public class RibbonTab : Notifier
    {
        private readonly string m_header;
        private readonly RibbonGroup[] m_groups;
        private bool m_isContextual;
        private string m_contextualName;
        private string m_contextualHeader;
        private IPropertyLinker<bool> m_isActiveLinker;
        private IPropertyLinker<bool> m_isSelected;
        private bool m_hasActionAssigned;
        private IMethodLinker m_action;
        private readonly int m_id;

        public RibbonTab(int id, string header, RibbonGroup[] groups, IPropertyLinker<bool> isSelected)
        {
            m_id = id;
            m_header = header;
            m_groups = groups;
            m_isSelected = isSelected;
        }

        public string Header
        {
            get { return m_header; } 
        }

        public RibbonGroup[] Groups
        {
            get { return m_groups; }
        }

        /// <summary>
        /// Marks the tab contextual and stores its name, header and active-state linker; no call
        /// turns the flag back off.
        /// </summary>
        public void IsContextualTab(string name, string header, IPropertyLinker<bool> isActiveLinker)
        {
            m_isContextual = true;
            m_contextualName = name;
            m_contextualHeader = header;
            m_isActiveLinker = isActiveLinker;
        }

        /// <summary>
        /// HasActionAssigned becomes true even when the action passed is null.
        /// </summary>
        public void AddAction(IMethodLinker action)
        {
            m_hasActionAssigned = true;
            m_action = action;
        }

        public IPropertyLinker<bool> IsActiveLinker
        {
            get { return m_isActiveLinker; }
        }

        public IPropertyLinker<bool> IsSelectedLinker
        {
            get { return m_isSelected; }
        }

        public bool IsContextual
        {
            get { return m_isContextual; }
        }

        public string ContextualName
        {
            get { return m_contextualName; }
        }

        public string ContextualHeader
        {
            get { return m_contextualHeader; }
        }

        public IMethodLinker Action
        {
            get { return m_action; }
        }

        public bool HasActionAssigned
        {
            get { return m_hasActionAssigned; }
        }

        public int ID
        {
            get { return m_id; }
        }

        public string AccessText { get; set; }
    }
}
