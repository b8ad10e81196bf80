/*
 * Turns attributes placed on a source object's type into a ribbon toolbar description. Read walks
 * the type in a fixed order: properties first, to collect the boolean linkers for context groups
 * and tab selection; then class attributes, which declare resources, context groups and tabs; then
 * indexed attribute groups, which become buttons, drop-downs, split buttons, toggles, edit boxes
 * and combo boxes; and last plain methods, for dialog launchers, backstage, tab strip and tab
 * actions. Each item goes either into the quick access list or into a tab group held by the
 * TabListBuilder, and it binds back to the source through property and method linkers. The
 * Structure getter then copies the gathered state into a new RibbonToolbarStructure.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
    /// <summary>
    /// Holds all state gathered by Read for one source object; every linker and notifier
    /// subscription it creates targets that same instance.
    /// </summary>
    public class RibbonToolbarBuilder
    {
        /// <summary>
        /// Gap-type strings recognised by GetGapType; a RibbonGroupLayoutAttribute.GapType must
        /// match one of them exactly, including case.
        /// </summary>
        private const string SEPARATOR = "SEPARATOR";
        private const string PANEL = "PANEL";

        /// <summary>
        /// The object whose runtime type is reflected and whose members the linkers bind to; if it
        /// is a Notifier, created items and tabs subscribe to its NotifyHandler.
        /// </summary>
        private readonly object m_source;

        /// <summary>
        /// Tabs declared by class attributes, plus every item that is not quick access, filed under
        /// the group ID its layout attribute names; FillStructure reads it back.
        /// </summary>
        private readonly TabListBuilder m_tabs = new TabListBuilder();
        /// <summary>
        /// Items marked RibbonQuickAccessItem, kept in creation order; these never need a
        /// RibbonGroupLayoutAttribute.
        /// </summary>
        private readonly List<RibbonBaseItem> m_quickAccessItems = new List<RibbonBaseItem>();
        /// <summary>
        /// Two entries per ResourceUri class attribute, a large and a small dictionary, built in
        /// ReadClassAttribute.
        /// </summary>
        private readonly List<ResourceDictionaryUri> m_resources = new List<ResourceDictionaryUri>();
        /// <summary>
        /// Keyed by context group ID and filled from properties marked RibbonContextGroupActive;
        /// ReadClassAttribute looks tabs' ContextID up here.
        /// </summary>
        private Dictionary<string, PropertyLinker<bool>> m_contextGroupActions = new Dictionary<string, PropertyLinker<bool>>();
        /// <summary>
        /// Keyed by tab ID and filled from properties marked RibbonTabIsSelected; a tab without an
        /// entry gets no IsSelected linker.
        /// </summary>
        private Dictionary<int, PropertyLinker<bool>> m_tabSelectActions = new Dictionary<int, PropertyLinker<bool>>();
        /// <summary>
        /// Keyed by tab ID and filled from methods marked RibbonTabAction; FillStructure attaches
        /// the matching action to each tab.
        /// </summary>
        private Dictionary<int, MethodLinker> m_tabActionList = new Dictionary<int, MethodLinker>();
        /// <summary>
        /// Stays null unless some method carries RibbonBackstageOpenAttribute; if several do, the
        /// last one read wins.
        /// </summary>
        private MethodLinker m_backstageOpen = null;
        /// <summary>
        /// Stays null unless some method carries RibbonTabStripSourceAttribute; a later such method
        /// replaces the earlier structure.
        /// </summary>
        private ControlArrayStructure m_tabStripStructure = null;


        /// <summary>
        /// Only stores the source; nothing is read until Read is called, so Structure read before
        /// Read yields empty lists and null backstage and tab strip entries.
        /// </summary>
        public RibbonToolbarBuilder(object source)
        {
            m_source = source;
        }

        /// <summary>
        /// The call order matters: the property pass fills the ID dictionaries that the class pass
        /// looks up, the class pass declares tabs before items name their groups, and dialog
        /// launchers are attached to groups last. A second call would re-add the same IDs, and
        /// Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        public void Read()
        {
            // Reflects on the runtime type of the source, so attributes declared on a derived type
            // are seen; a null source throws here.
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());

            // Only collects linkers for context groups and selected tabs; no ribbon items are
            // built in this pass.
            reader.ReadAttributesProperties(ReadAttributesProperties);
            // Needs the dictionaries filled by the previous line when a tab names a context group
            // or has a selection property.
            ReadClassAttribute(reader.ReadAttributesClass());
            // Each indexed group of members yields one or more ribbon items, placed through the
            // tabs declared just above.
            reader.ReadIndexedAttributes(ReadIndexedAttributes);

            // Handles methods that are not ribbon items themselves but attach actions to groups,
            // tabs or the structure.
            reader.ReadAttributesMethods(ReadAttributesMethods);
        }

        /// <summary>
        /// A single property may carry both attributes and is then registered in both dictionaries
        /// under their separate IDs.
        /// </summary>
        private void ReadAttributesProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<RibbonContextGroupActiveAttribute>())
            {
                RibbonContextGroupActiveAttribute ri;
                ri = propertyInfo.Reader.Attribute<RibbonContextGroupActiveAttribute>();
                // Dictionary.Add throws ArgumentException if two properties declare the same
                // context group ID.
                m_contextGroupActions.Add(ri.ID, new PropertyLinker<bool>(m_source, propertyInfo.Data));
            }

            if (propertyInfo.Reader.HasAttribute<RibbonTabIsSelectedAttribute>())
            {
                RibbonTabIsSelectedAttribute ts;
                ts = propertyInfo.Reader.Attribute<RibbonTabIsSelectedAttribute>();
                // Same rule for tab IDs: a second selection property for one tab throws.
                m_tabSelectActions.Add(ts.ID, new PropertyLinker<bool>(m_source, propertyInfo.Data));
            }
        }

        /// <summary>
        /// Maps the layout attribute's gap string to a GapType. "PANEL" gives Panel; "SEPARATOR",
        /// "Panel", an empty string or null all give Separator, since anything unmatched falls
        /// through to the default.
        /// </summary>
        private GapType GetGapType(string value)
        {
            switch (value)
            {
                case SEPARATOR:
                    return GapType.Separator;
                case PANEL:
                    return GapType.Panel;
            }
            return GapType.Separator;
        }

        /// <summary>
        /// Guards every non-quick-access item, which must state a group layout; the
        /// InvalidOperationException stops Read at the first item that does not.
        /// </summary>
        private void CheckTabItemsLayoutAttributesAvailable(IAttributesReader reader)
        {
            if (!reader.HasAttribute<RibbonGroupLayoutAttribute>())
                throw new InvalidOperationException("A button that it is not a QuickAccess item should have the tab item attributes defined");
        }

        /// <summary>
        /// Throws when no IconAttribute is present, so any caller that needs an icon must carry
        /// one; callers with optional icons check HasAttribute first.
        /// </summary>
        private IconDescriptor CreateIconDescriptor(IAttributesReader reader)
        {
            if (!reader.HasAttribute<IconAttribute>())
                throw new InvalidOperationException("Should have an icon defined");

            IconAttribute icon = reader.Attribute<IconAttribute>();
            return new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
        }

        /// <summary>
        /// Returns the text of the member's AccessTextAttribute; both callers in
        /// ReadIndexedAttributes check for the attribute before calling.
        /// </summary>
        private string GetAccessText(IAttributesReader reader)
        {
            if (!reader.HasAttribute<AccessTextAttribute>())
                throw new InvalidOperationException("Should have an icon defined");

            AccessTextAttribute iaR = reader.Attribute<AccessTextAttribute>();
            return iaR.Text;
        }

        /// <summary>
        /// Builds a plain button whose click runs the marked method on the source. The icon is
        /// mandatory here, unlike drop-down and split items.
        /// </summary>
        private RibbonBaseItem CreateButtonItem(MethodDataInfo method)
        {
            ButtonItemAttribute i = method.Reader.Attribute<ButtonItemAttribute>();

            RibbonButtonItem item = new RibbonButtonItem(
                i.Caption,
                i.Hint,
                CreateIconDescriptor(method.Reader),
                new MethodLinker(m_source, method.Data.Invoker));

            // Quick access items skip the group layout; every other item copies group name, panel
            // start and gap type from the layout attribute and is filed under its AssignedGroup.
            if (method.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
                m_quickAccessItems.Add(item);
            }
            else
            {
                CheckTabItemsLayoutAttributesAvailable(method.Reader);
                RibbonGroupLayoutAttribute rtG;
                rtG = method.Reader.Attribute<RibbonGroupLayoutAttribute>();
                item.GroupName = rtG.ButtonGroupName;
                item.IsFirstPanelItem = rtG.PanelStart;
                item.GapType = GetGapType(rtG.GapType);
                m_tabs.AddItem(rtG.AssignedGroup, item);
            }

            // Subscription happens after placement, so an item that fails the layout check throws
            // before it is subscribed.
            Notifier notifier = m_source as Notifier;

            if (notifier != null)
            {
                notifier.NotifyHandler += item.NotifyChange;
            }

            return item;
        }

        /// <summary>
        /// Builds one drop-down from an indexed group: the method with RibbonDropDownItemAttribute
        /// becomes the head, and methods with RibbonMenuItemAttribute become its menu entries. A
        /// single method may be both head and entry.
        /// </summary>
        private RibbonBaseItem CreateRibbonDropDownItem(IndexedAttributesItem item)
        {
            RibbonDropDownItem ri = null;
            List<RibbonMenuItem> ms = new List<RibbonMenuItem>();

            // Menu order follows the order of item.Methods, so entries and separators appear as
            // the members are enumerated.
            foreach (MethodDataInfo method in item.Methods)
            {
                if (method.Reader.HasAttribute<RibbonDropDownItemAttribute>())
                {
                    RibbonDropDownItemAttribute i = method.Reader.Attribute<RibbonDropDownItemAttribute>();
                    // If several methods carry the head attribute, each builds and places its own
                    // drop-down, but only the last one receives the menu list and is returned.
                    ri = new RibbonDropDownItem(i.Caption, i.Hint);
                    if (method.Reader.HasAttribute<IconAttribute>())
                    {
                        ri.Icon = CreateIconDescriptor(method.Reader);
                    }

                    if (method.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                    {
                        m_quickAccessItems.Add(ri);
                    }
                    else
                    {
                        CheckTabItemsLayoutAttributesAvailable(method.Reader);
                        RibbonGroupLayoutAttribute rtI = method.Reader.Attribute<RibbonGroupLayoutAttribute>();
                        ri.GroupName = rtI.ButtonGroupName;
                        ri.IsFirstPanelItem = rtI.PanelStart;
                        ri.GapType = GetGapType(rtI.GapType);
                        m_tabs.AddItem(rtI.AssignedGroup, ri);
                    }
                }

                // Each entry is bound to its own method, so choosing it invokes that method on the
                // source.
                if (method.Reader.HasAttribute<RibbonMenuItemAttribute>())
                {
                    RibbonMenuItemAttribute i = method.Reader.Attribute<RibbonMenuItemAttribute>();
                    RibbonMenuItem item1 = new RibbonMenuItem(i.Caption, i.Hint, new MethodLinker(m_source, method.Data));
                    if (method.Reader.HasAttribute<IconAttribute>())
                    {
                        item1.Icon = CreateIconDescriptor(method.Reader);
                    }
                    ms.Add(item1);
                }

                // A separator is an empty RibbonMenuItem added right after the same member's
                // entry; with A (entry and separator) then B (entry), the list is A, separator, B.
                if (method.Reader.HasAttribute<SeparatorAfterItemAttribute>())
                {
                    RibbonMenuItem item2 = new RibbonMenuItem();
                    ms.Add(item2);
                }
            }

            Notifier notifier = m_source as Notifier;

            if (notifier != null)
            {
                notifier.NotifyHandler += ri.NotifyChange;
            }


            // Menu entries are attached only once the whole group has been scanned.
            ri.AddCollection(ms);

            return ri;
        }

        /// <summary>
        /// Same scan as CreateRibbonDropDownItem, but the head is a split button whose ActionLinker
        /// runs the head method, so the button part acts and the arrow opens the menu.
        /// </summary>
        private RibbonBaseItem CreateSplitButtonItem(IndexedAttributesItem item)
        {
            RibbonSplitButtonItem sp = null;
            List<RibbonMenuItem> ms = new List<RibbonMenuItem>();

            foreach (MethodDataInfo method in item.Methods)
            {
                if (method.Reader.HasAttribute<RibbonSplitItemAttribute>())
                {
                    RibbonSplitItemAttribute i = method.Reader.Attribute<RibbonSplitItemAttribute>();
                    sp = new RibbonSplitButtonItem(i.Caption, i.Hint);
                    sp.ActionLinker = new MethodLinker(m_source, method.Data.Invoker);
                    if (method.Reader.HasAttribute<IconAttribute>())
                    {
                        sp.Icon = CreateIconDescriptor(method.Reader);
                    }

                    // Placement follows the same quick-access-or-group rule as buttons.
                    if (method.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                    {
                        m_quickAccessItems.Add(sp);
                    }
                    else
                    {
                        CheckTabItemsLayoutAttributesAvailable(method.Reader);
                        RibbonGroupLayoutAttribute rtI = method.Reader.Attribute<RibbonGroupLayoutAttribute>();
                        sp.GroupName = rtI.ButtonGroupName;
                        sp.IsFirstPanelItem = rtI.PanelStart;
                        sp.GapType = GetGapType(rtI.GapType);
                        m_tabs.AddItem(rtI.AssignedGroup, sp);
                    }
                }

                if (method.Reader.HasAttribute<RibbonMenuItemAttribute>())
                {
                    RibbonMenuItemAttribute i = method.Reader.Attribute<RibbonMenuItemAttribute>();
                    RibbonMenuItem item1 = new RibbonMenuItem(i.Caption, i.Hint, new MethodLinker(m_source, method.Data));
                    if (method.Reader.HasAttribute<IconAttribute>())
                    {
                        item1.Icon = CreateIconDescriptor(method.Reader);
                    }
                    ms.Add(item1);
                }

                if (method.Reader.HasAttribute<SeparatorAfterItemAttribute>())
                {
                    RibbonMenuItem item2 = new RibbonMenuItem();
                    ms.Add(item2);
                }
            }

            Notifier notifier = m_source as Notifier;

            if (notifier != null)
            {
                notifier.NotifyHandler += sp.NotifyChange;
            }

            sp.AddCollection(ms);

            return sp;
        }

        /// <summary>
        /// Builds a toggle whose checked state is bound to a bool property; a RibbonCheckbox toggle
        /// is shown as a checkbox without an icon.
        /// </summary>
        private RibbonBaseItem CreateToggleButtonItem(PropertyDataInfo property)
        {
            ToggleButtonItemAttribute i = property.Reader.Attribute<ToggleButtonItemAttribute>();

            bool isCheckbox = property.Reader.HasAttribute<RibbonCheckboxAttribute>();
            RibbonToggleItem item;
            // A checkbox toggle needs no IconAttribute, while the plain toggle branch requires one
            // and throws without it.
            if (isCheckbox)
            {
                item = new RibbonToggleItem(i.Caption, i.Hint);
                item.IsCheckbox = true;
            }
            else
            {
                item = new RibbonToggleItem(i.Caption, i.Hint, CreateIconDescriptor(property.Reader));
            }

            item.CheckedLinker = new PropertyLinker<bool>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;

            if (notifier != null)
            {
                notifier.NotifyHandler += item.NotifyChange;
            }

            // Unlike buttons, the toggle subscribes before placement, so one that then fails the
            // layout check has already been subscribed.
            if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
                m_quickAccessItems.Add(item);
            }
            else
            {
                CheckTabItemsLayoutAttributesAvailable(property.Reader);
                RibbonGroupLayoutAttribute rtG = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                item.GroupName = rtG.ButtonGroupName;
                item.IsFirstPanelItem = rtG.PanelStart;
                item.GapType = GetGapType(rtG.GapType);
                m_tabs.AddItem(rtG.AssignedGroup, item);
            }

            return item;
        }

        /// <summary>
        /// Picks the edit box variant from the property's declared type and binds its text to the
        /// property through a linker of the same type; the four branches differ only in the item
        /// class and linker type.
        /// </summary>
        private RibbonBaseItem CreateEditBoxItem(PropertyDataInfo property)
        {
            EditBoxItemAttribute i = property.Reader.Attribute<EditBoxItemAttribute>();

            // The type comparison is exact: int?, long or float match no branch and end in the
            // ArgumentException below.
            if (property.Data.PropertyType == typeof(int))
            {
                RibbonEditBoxIntegerItem item = new RibbonEditBoxIntegerItem(
                    i.Caption,
                    i.Hint);

                item.TextLinker = new PropertyLinker<int>(m_source, property.Data);

                Notifier notifier = m_source as Notifier;

                if (notifier != null)
                {
                    notifier.NotifyHandler += item.NotifyChange;
                }

                if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                {
                    m_quickAccessItems.Add(item);
                }
                else
                {
                    CheckTabItemsLayoutAttributesAvailable(property.Reader);
                    RibbonGroupLayoutAttribute rtG = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                    item.GroupName = rtG.ButtonGroupName;
                    item.IsFirstPanelItem = rtG.PanelStart;
                    item.GapType = GetGapType(rtG.GapType);
                    m_tabs.AddItem(rtG.AssignedGroup, item);
                }

                return item;
            }
            else if (property.Data.PropertyType == typeof(double))
            {
                RibbonEditBoxDoubleItem item = new RibbonEditBoxDoubleItem(
                    i.Caption,
                    i.Hint);

                item.TextLinker = new PropertyLinker<double>(m_source, property.Data);

                Notifier notifier = m_source as Notifier;

                if (notifier != null)
                {
                    notifier.NotifyHandler += item.NotifyChange;
                }

                if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                {
                    m_quickAccessItems.Add(item);
                }
                else
                {
                    CheckTabItemsLayoutAttributesAvailable(property.Reader);
                    RibbonGroupLayoutAttribute rtG = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                    item.GroupName = rtG.ButtonGroupName;
                    item.IsFirstPanelItem = rtG.PanelStart;
                    item.GapType = GetGapType(rtG.GapType);
                    m_tabs.AddItem(rtG.AssignedGroup, item);
                }

                return item;
            }
            else if (property.Data.PropertyType == typeof(string))
            {
                RibbonEditBoxStringItem item = new RibbonEditBoxStringItem(
                    i.Caption,
                    i.Hint);

                item.TextLinker = new PropertyLinker<string>(m_source, property.Data);

                Notifier notifier = m_source as Notifier;

                if (notifier != null)
                {
                    notifier.NotifyHandler += item.NotifyChange;
                }

                if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                {
                    m_quickAccessItems.Add(item);
                }
                else
                {
                    CheckTabItemsLayoutAttributesAvailable(property.Reader);
                    RibbonGroupLayoutAttribute rtG = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                    item.GroupName = rtG.ButtonGroupName;
                    item.IsFirstPanelItem = rtG.PanelStart;
                    item.GapType = GetGapType(rtG.GapType);
                    m_tabs.AddItem(rtG.AssignedGroup, item);
                }
                return item;
            }
            else if (property.Data.PropertyType == typeof(Quantity))
            {
                RibbonEditBoxQuantityItem item = new RibbonEditBoxQuantityItem(
                    i.Caption,
                    i.Hint);

                item.TextLinker = new PropertyLinker<Quantity>(m_source, property.Data);

                Notifier notifier = m_source as Notifier;

                if (notifier != null)
                {
                    notifier.NotifyHandler += item.NotifyChange;
                }

                if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                {
                    m_quickAccessItems.Add(item);
                }
                else
                {
                    CheckTabItemsLayoutAttributesAvailable(property.Reader);
                    RibbonGroupLayoutAttribute rtG = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                    item.GroupName = rtG.ButtonGroupName;
                    item.IsFirstPanelItem = rtG.PanelStart;
                    item.GapType = GetGapType(rtG.GapType);
                    m_tabs.AddItem(rtG.AssignedGroup, item);
                }
                return item;
            }
            else
            {
                // Raised for any property type outside the four handled ones, which stops Read.
                throw new ArgumentException("The item should be of type string, double, int or Quantity");
            }
        }

        /// <summary>
        /// Builds a split toggle from an indexed group of properties: the property with
        /// RibbonSplitItemAttribute becomes the head bound to its bool, and properties with
        /// RibbonMenuItemCheckableAttribute become checkable entries, each bound to its own bool.
        /// </summary>
        private RibbonBaseItem CreateSplitToggleItem(IndexedAttributesItem item)
        {
            RibbonSplitToggleItem sp = null;
            List<RibbonMenuItemCheck> ms = new List<RibbonMenuItemCheck>();

            foreach (PropertyDataInfo prop in item.Properties)
            {
                if (prop.Reader.HasAttribute<RibbonSplitItemAttribute>())
                {
                    RibbonSplitItemAttribute i = prop.Reader.Attribute<RibbonSplitItemAttribute>();
                    sp = new RibbonSplitToggleItem(i.Caption, i.Hint);

                    Notifier notifier = m_source as Notifier;

                    if (notifier != null)
                    {
                        notifier.NotifyHandler += sp.NotifyChange;
                    }

                    if (prop.Reader.HasAttribute<IconAttribute>())
                    {
                        sp.Icon = CreateIconDescriptor(prop.Reader);
                    }

                    sp.CheckedLinker = new PropertyLinker<bool>(m_source, prop.Data);

                    if (prop.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                    {
                        m_quickAccessItems.Add(sp);
                    }
                    else
                    {
                        CheckTabItemsLayoutAttributesAvailable(prop.Reader);
                        RibbonGroupLayoutAttribute rtI = prop.Reader.Attribute<RibbonGroupLayoutAttribute>();
                        sp.GroupName = rtI.ButtonGroupName;
                        sp.IsFirstPanelItem = rtI.PanelStart;
                        sp.GapType = GetGapType(rtI.GapType);
                        m_tabs.AddItem(rtI.AssignedGroup, sp);
                    }
                }

                if (prop.Reader.HasAttribute<RibbonMenuItemCheckableAttribute>())
                {
                    RibbonMenuItemCheckableAttribute i = prop.Reader.Attribute<RibbonMenuItemCheckableAttribute>();

                    // Each checkable entry gets its own linker and notifier subscription, so
                    // entries can reflect their property independently of the head.
                    RibbonMenuItemCheck item1 = new RibbonMenuItemCheck(i.Caption, i.Hint, new PropertyLinker<bool>(m_source, prop.Data));

                    Notifier notifier = m_source as Notifier;

                    if (notifier != null)
                    {
                        notifier.NotifyHandler += item1.NotifyChange;
                    }

                    if (prop.Reader.HasAttribute<IconAttribute>())
                    {
                        item1.Icon = CreateIconDescriptor(prop.Reader);
                    }
                    ms.Add(item1);
                }

                // Same separator rule as the method-based menus: an empty check entry follows the
                // current property's entry.
                if (prop.Reader.HasAttribute<SeparatorAfterItemAttribute>())
                {
                    RibbonMenuItemCheck item2 = new RibbonMenuItemCheck();
                    ms.Add(item2);
                }
            }

            sp.AddCollection(ms);

            return sp;
        }

        /// <summary>
        /// Hooks the marked method to the group named by GroupID as its dialog launcher, with the
        /// attribute's hint as the tooltip.
        /// </summary>
        private void AddDialogLauncherToGroups(MethodDataInfo method)
        {
            RibbonLaunchDialogAttribute lda = method.Reader.Attribute<RibbonLaunchDialogAttribute>();
            m_tabs.AddGroupDialogLinker(lda.GroupID, new MethodLinker(m_source, method.Data), lda.Hint);
        }

        /// <summary>
        /// Copies gathered state into the structure: quick access items, one RibbonTab per TabData,
        /// and the resource dictionaries. Each call builds new RibbonTab objects and subscribes
        /// each one to the notifier again.
        /// </summary>
        private void FillStructure(RibbonToolbarStructure structure)
        {
            // The lambdas hand the structure's own lists to this builder to fill; items are added
            // in creation order.
            structure.AddQuickAccessItems(Items =>
            {
                foreach (RibbonBaseItem item in m_quickAccessItems)
                {
                    Items.Add(item);
                }
            });

            structure.AddTabs(Tabs =>
            {
                foreach (KeyValuePair<int, TabData> tab in m_tabs)
                {
                    // The tab keeps its own selected flag from TabData, which is null when no
                    // RibbonTabIsSelected property named this tab.
                    RibbonTab item = new RibbonTab(tab.Value.ID, tab.Value.Header, GetRibbonGroups(tab.Value.RibbonGroup), tab.Value.IsSelected);

                    // Tab actions are matched by tab ID; a tab without a RibbonTabAction method
                    // gets none.
                    if (m_tabActionList.ContainsKey(tab.Value.ID))
                    {
                        item.AddAction(m_tabActionList[tab.Value.ID]);
                    }

                    // Only tabs whose class attribute named a context group become contextual,
                    // carrying that group's header and its active-state linker.
                    if (!String.IsNullOrEmpty(tab.Value.ContextID))
                        item.IsContextualTab(tab.Value.ContextID, tab.Value.ContextHeader, tab.Value.ContextAction);

                    item.AccessText = tab.Value.AccessText;

                    Notifier notifier = m_source as Notifier;

                    if (notifier != null)
                    {
                        notifier.NotifyHandler += item.NotifyChange;
                    }

                    Tabs.Add(item);
                }
            });

            // Resources are added after the tabs, two per ResourceUri attribute.
            foreach (ResourceDictionaryUri resource in m_resources)
            {
                structure.AddResourceDictionary(resource);
            }
        }

        /// <summary>
        /// Turns each GroupData into a RibbonGroup with its header and collected items; an empty
        /// input gives an empty array.
        /// </summary>
        private RibbonGroup[] GetRibbonGroups(GroupData[] groupData)
        {
            List<RibbonGroup> ls = new List<RibbonGroup>();

            foreach (GroupData gd in groupData)
            {
                RibbonGroup gr = new RibbonGroup(gd.Header, gd.ItemList);
                // Launcher linker and hint are copied only when AddDialogLauncherToGroups assigned
                // one to this group.
                if (gd.HasLaunchDialogAssigned)
                {
                    gr.LaunchDialogLinker = gd.LaunchDialogLinker;
                    gr.LaunchDialogHint = gd.LaunchDialogHint;
                }
                ls.Add(gr);
            }

            return ls.ToArray();
        }

        /// <summary>
        /// Reads class-level declarations in order: resources, then context groups, then tabs,
        /// since tabs look up the context groups gathered just before them.
        /// </summary>
        private void ReadClassAttribute(IAttributesReader reader)
        {
            if (reader.HasAttribute<ResourceUriAttribute>())
            {
                var resUris = reader.Attributes<ResourceUriAttribute>();
                foreach (ResourceUriAttribute ri in resUris)
                {
                    // Each ResourceUri attribute yields two entries whose IDs add a size suffix:
                    // an ID of Main gives MainLarge from the first URI and MainSmall from the
                    // second.
                    m_resources.Add(new ResourceDictionaryUri(String.Format("{0}Large", ri.ID), ri.ResourceDictionaryUri_1));
                    m_resources.Add(new ResourceDictionaryUri(String.Format("{0}Small", ri.ID), ri.ResourceDictionaryUri_2));
                }
            }

            // Local map from context group ID to header, used only by the tab loop below; a
            // repeated ID makes Dictionary.Add throw.
            Dictionary<string, string> contextGroups = new Dictionary<string, string>();

            if (reader.HasAttribute<RibbonContextGroupAttribute>())
            {
                var contexts = reader.Attributes<RibbonContextGroupAttribute>();
                foreach (RibbonContextGroupAttribute ri in contexts)
                {
                    contextGroups.Add(ri.ID, ri.Header);
                }
            }

            if (reader.HasAttribute<RibbonTabAttribute>())
            {
                var tabs = reader.Attributes<RibbonTabAttribute>();
                foreach (RibbonTabAttribute ri in tabs)
                {
                    List<GroupData> gd = new List<GroupData>();
                    // Each group the tab attribute lists becomes an empty GroupData that items
                    // later join by ID.
                    foreach (TabGroupData g in ri.Groups)
                    {
                        gd.Add(new GroupData(g.Id, g.Header));
                    }
                    TabData td = new TabData(ri.ID, ri.Header, gd.ToArray());
                    if (m_tabSelectActions.ContainsKey(ri.ID))
                    {
                        // Links the tab's selected state to the property registered during the
                        // property pass.
                        td.IsSelected = m_tabSelectActions[ri.ID];
                    }

                    if (!String.IsNullOrEmpty(ri.ContextID))
                    {
                        td.ContextID = ri.ContextID;
                        // Both lookups use the indexer, so a ContextID lacking a
                        // RibbonContextGroup class attribute or a RibbonContextGroupActive
                        // property throws KeyNotFoundException.
                        td.ContextHeader = contextGroups[ri.ContextID];
                        td.ContextAction = m_contextGroupActions[ri.ContextID];
                    }

                    td.AccessText = ri.AccessText;

                    // The tab is registered under its ID, which is the key FillStructure and
                    // m_tabActionList share.
                    m_tabs.AddTab(ri.ID, td);
                }
            }
        }

        /// <summary>
        /// Builds the items for one indexed group. Nothing is returned: each Create method files
        /// its item in quick access or in a tab group, and ri only keeps the most recent item so
        /// that AccessText and IsEnabled attributes met later in the group are applied to it.
        /// </summary>
        private void ReadIndexedAttributes(IndexedAttributesItem item)
        {
            RibbonBaseItem ri = null;

            // Methods are scanned before properties, so in a mixed group the property-based items
            // are created after the method-based ones.
            foreach (MethodDataInfo method in item.Methods)
            {

                if (method.Reader.HasAttribute<ButtonItemAttribute>())
                {
                    ri = CreateButtonItem(method);
                }

                if (method.Reader.HasAttribute<RibbonDropDownItemAttribute>())
                {
                    // The drop-down builder scans the whole group itself, so only the head method
                    // needs the attribute for its entries to be collected.
                    ri = CreateRibbonDropDownItem(item);
                }

                if (method.Reader.HasAttribute<RibbonSplitItemAttribute>())
                {
                    ri = CreateSplitButtonItem(item);
                }

                // Access text goes to whatever item ri holds at this point, normally the one the
                // same member just created.
                if (method.Reader.HasAttribute<AccessTextAttribute>())
                {
                    ri.AccessText = GetAccessText(method.Reader);
                }
            }

            foreach (PropertyDataInfo prop in item.Properties)
            {
                if (prop.Reader.HasAttribute<ToggleButtonItemAttribute>())
                {
                    ri = CreateToggleButtonItem(prop);
                }

                if (prop.Reader.HasAttribute<EditBoxItemAttribute>())
                {
                    ri = CreateEditBoxItem(prop);
                }

                // The combo box builder also scans the whole group, pairing the list property with
                // the selected-item property.
                if (prop.Reader.HasAttribute<ComboBoxListAttribute>())
                {
                    ri = CreateComboBoxItem(item);
                }

                if (prop.Reader.HasAttribute<RibbonSplitItemAttribute>())
                {
                    ri = CreateSplitToggleItem(item);
                }

                // An IsEnabled property binds the enabled state of the most recent item to a bool
                // on the source.
                if (prop.Reader.HasAttribute<IsEnabledAttribute>())
                {
                    ri.IsEnabledLinker = new PropertyLinker<bool>(m_source, prop.Data);
                }

                if (prop.Reader.HasAttribute<AccessTextAttribute>())
                {
                    ri.AccessText = GetAccessText(prop.Reader);
                }
            }


        }

        /// <summary>
        /// Builds a combo box from two properties of one group: the one with ComboBoxItemAttribute
        /// gives caption, hint, placement and the selected item, and the one with
        /// ComboBoxListAttribute supplies the choices.
        /// </summary>
        private RibbonBaseItem CreateComboBoxItem(IndexedAttributesItem item)
        {
            RibbonComboBoxItem ri = null;

            foreach (PropertyDataInfo prop in item.Properties)
            {
                if (prop.Reader.HasAttribute<ComboBoxItemAttribute>())
                {
                    ComboBoxItemAttribute i = prop.Reader.Attribute<ComboBoxItemAttribute>();
                    ri = new RibbonComboBoxItem(i.Caption, i.Hint);

                    if (prop.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
                    {
                        m_quickAccessItems.Add(ri);
                    }
                    else
                    {
                        CheckTabItemsLayoutAttributesAvailable(prop.Reader);
                        RibbonGroupLayoutAttribute rtI = prop.Reader.Attribute<RibbonGroupLayoutAttribute>();
                        ri.GroupName = rtI.ButtonGroupName;
                        ri.IsFirstPanelItem = rtI.PanelStart;
                        ri.GapType = GetGapType(rtI.GapType);
                        m_tabs.AddItem(rtI.AssignedGroup, ri);
                    }
                    // The selected value is linked as object, so the property may be of any type.
                    ri.SelectedItemLinker = new PropertyLinker<object>(m_source, prop.Data);
                }
                if (prop.Reader.HasAttribute<ComboBoxListAttribute>())
                {
                    Notifier notifier = m_source as Notifier;

                    if (notifier != null)
                    {
                        notifier.NotifyHandler += ri.NotifyChange;
                    }

                    // The choice list is read from the source as an IEnumerable through this
                    // linker.
                    ri.ItemsLinker = new PropertyLinker<System.Collections.IEnumerable>(m_source, prop.Data);
                }
            }

            return ri;
        }

        /// <summary>
        /// Handles methods outside indexed groups; apart from the dialog launcher, a method may
        /// carry several of these attributes and each is applied.
        /// </summary>
        private void ReadAttributesMethods(MethodDataInfo method)
        {
            if (method.Reader.HasAttribute<RibbonLaunchDialogAttribute>())
            {
                AddDialogLauncherToGroups(method);
                // A dialog launcher method is not checked for the other attributes.
                return;
            }

            if (method.Reader.HasAttribute<RibbonBackstageOpenAttribute>())
            {
                AddBackstageOpenLink(method);
            }

            if (method.Reader.HasAttribute<RibbonTabStripSourceAttribute>())
            {
                AddTabStripSource(method);
            }

            if (method.Reader.HasAttribute<RibbonTabActionAttribute>())
            {
                AddTabAction(method);
            }
        }

        private void AddTabAction(MethodDataInfo method)
        {
            RibbonTabActionAttribute ri = method.Reader.Attribute<RibbonTabActionAttribute>();
            // Dictionary.Add throws if two methods claim actions for the same tab ID.
            m_tabActionList.Add(ri.TabID, new MethodLinker(m_source, method.Data));
        }

        private void AddTabStripSource(MethodDataInfo method)
        {
            // Invokes the marked member on the source immediately to obtain the tab strip object,
            // then reads that object's own attributes into a control-array structure.
            object tabStrip = method.Data.Invoker.Get(m_source, null);
            ControlArrayBuilder structureBuilder = new ControlArrayBuilder(tabStrip);
            structureBuilder.Read();
            m_tabStripStructure = structureBuilder.Structure;
        }

        private void AddBackstageOpenLink(MethodDataInfo method)
        {
            m_backstageOpen = new MethodLinker(m_source, method.Data);
        }

        /// <summary>
        /// Builds a new structure on every get, so each read returns a separate object and
        /// re-subscribes the tabs to the notifier; backstage and tab strip may be null.
        /// </summary>
        public RibbonToolbarStructure Structure
        {
            get
            {
                RibbonToolbarStructure structure = new RibbonToolbarStructure();

                structure.AddBackstageOpenAction(m_backstageOpen);
                structure.AddTabStripStructure(m_tabStripStructure);

                FillStructure(structure);

                return structure;
            }
        }
    }
}
