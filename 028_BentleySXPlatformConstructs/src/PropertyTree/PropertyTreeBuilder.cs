/*
 * Reflects over a source object's annotated members and turns them into a tree of editor items,
 * each linked back to a member of that source. Read first takes layout sizes from the class
 * attributes, then passes each indexed group of properties and methods to ReadIndexedAttributes,
 * which adds at most one item per group to m_items. Within a group, some helper attributes are
 * held until an item exists: help files, value lists, and visibility or enabled linkers. Helpers
 * that come after the item are set on it directly. Structure and Items only reflect what Read has
 * collected, and group methods build nested trees by running another builder on the object they
 * return.
 */
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyTreeBuilder
    {
        /// <summary>
        /// Top-level items, in the order their groups were read. Group items keep their children,
        /// and GetItems later expands those children into nodes.
        /// </summary>
        private readonly List<PropertyBaseItem> m_items = new List<PropertyBaseItem>();

        private readonly object m_source;
        /// <summary>
        /// Layout sizes come from the class-level layout attribute and stay 0 when that attribute
        /// is absent. PropertyTreeStructure then substitutes default widths, but the multi-line
        /// height has no fallback.
        /// </summary>
        private double m_multiLinesItemHeight;
        private double m_editorWidth;
        private double m_labelWidth;

        /// <summary>
        /// Nothing is read here; the source is only stored, and every linker built later is given
        /// this same instance.
        /// </summary>
        public PropertyTreeBuilder(object source)
        {
            m_source = source;
        }

        /// <summary>
        /// Call Read before using Structure or Items. A second call reads the same attributes again
        /// and appends duplicate items, because m_items is never cleared. A null source fails at
        /// GetType with a NullReferenceException.
        /// </summary>
        public void Read()
        {
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());

            ReadClassAttribute(reader.ReadAttributesClass());

            // ReadIndexedAttributes is passed as the callback, so items are appended to m_items in
            // whatever order the reader delivers the groups.
            reader.ReadIndexedAttributes(ReadIndexedAttributes);
        }

        /// <summary>
        /// Appends nodes for every collected item to the given structure, after any nodes the
        /// structure already holds.
        /// </summary>
        private void BuildStructure(PropertyTreeStructure structure)
        {
            List<PropertyTreeNode> treeNode = new List<PropertyTreeNode>();
            treeNode = GetItems(m_items.ToArray());
            structure.AddCollection(treeNode.ToArray());
        }

        /// <summary>
        /// Recursively maps items to nodes: a group becomes a node whose children are its own items
        /// mapped the same way, and any other item becomes a leaf. For example, [A, Group(B,
        /// Group(C))] yields A, then a node with child B and a nested node holding C.
        /// </summary>
        List<PropertyTreeNode> GetItems(PropertyBaseItem[] items)
        {
            List<PropertyTreeNode> list = new List<PropertyTreeNode>();
            foreach (PropertyBaseItem item in items)
            {
                if (item is PropertyGroupItem)
                {
                    PropertyTreeNode treeNode = new PropertyTreeNode(item);
                    treeNode.AddChild(GetItems((item as PropertyGroupItem).Items).ToArray());
                    list.Add(treeNode);
                }
                else
                {
                    list.Add(new PropertyTreeNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Only sources derived from Notifier get subscriptions. Each call adds one more handler,
        /// so the source's event keeps a reference to every item passed here.
        /// </summary>
        private void AssignNotifier(PropertyBaseItem property)
        {
            Notifier source = m_source as Notifier;
            if (source != null)
            {
                source.NotifyHandler += property.NotifyChange;
            }
        }

        /// <summary>
        /// Builds at most one item from one indexed group, visiting properties in the order the
        /// group lists them. Local state carries helper attributes forward until an item exists.
        /// The worksheet, list box and non-empty dynamic set attributes replace any item built so
        /// far. A group method only supplies an item when none exists. Only the final item is
        /// added.
        /// </summary>
        private void ReadIndexedAttributes(
            IndexedAttributesItem indexedElementInfo)
        {
            // The item under construction. It stays null until an attribute that defines an item
            // is met, and that decides whether later helpers are applied at once or held.
            PropertyBaseItem property = null;
            // Held linkers that each item created later in this group receives as its IsVisible
            // and IsEnabled; null means the item gets none.
            PropertyLinker<bool> propertyIsVisibleLinker = null;
            PropertyLinker<bool> propertyIsEnabledLinker = null;
            // Pending value list, waiting for a list item. It is cleared once a list item takes
            // it, so a second list arriving before that throws.
            IPropertyLinker<System.Collections.IEnumerable> linkedItemsValue = null;
            // Pending help file name, where empty means none is pending. Every item that takes it
            // resets it, so it reaches only one item.
            string helpFile = string.Empty;
            // Item type of the pending value list; it resets to String after a list item takes it.
            ListItemType listType = ListItemType.String;

            foreach (PropertyDataInfo prop in indexedElementInfo.Properties)
            {
                if (prop.Reader.HasAttribute<Constructs.Annotations.PropertyTreeItemHelpAttribute>())
                {
                    helpFile = prop.Reader.Attribute<Constructs.Annotations.PropertyTreeItemHelpAttribute>().FileName;
                    // If an item already exists, the help file goes straight to it; otherwise it
                    // stays pending for the next item created in this group.
                    if (property != null)
                    {
                        property.HelpFile = helpFile;
                        helpFile = string.Empty;
                    }
                }

                // A value list property supplies a list item's choices through a linker built over
                // its getter and setter.
                if (prop.Reader.HasAttribute<ValuesListAttribute>())
                {
                    // A second value list that appears before any list item has taken the first
                    // one is rejected.
                    if (linkedItemsValue != null)
                    {
                        throw new System.InvalidOperationException("The expected Combo values is not valid");
                    }

                    linkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, prop.Data.Getter, prop.Data.Setter);
                    ValuesListAttribute attr = prop.Reader.Attribute<ValuesListAttribute>();
                    listType = attr.ListItemType;
                    // With no item yet, the list stays pending, and continue skips every other
                    // attribute check on this same property.
                    if (property == null)
                    {
                        continue;
                    }

                    // An existing item that is not a single-selection list is treated as a
                    // multi-selection list.
                    if (property is PropertyListDataItem)
                    {
                        //combobox
                        PropertyListDataItem listProperty = property as PropertyListDataItem;
                        listProperty.LinkedItemsValue = linkedItemsValue;
                        listProperty.ListItemType = attr.ListItemType;
                        linkedItemsValue = null;
                    }
                    else
                    {
                        PropertyMultiSelectListDataItem listProperty = property as PropertyMultiSelectListDataItem;
                        listProperty.LinkedItemsValue = linkedItemsValue;
                        listProperty.ListItemType = attr.ListItemType;
                        linkedItemsValue = null;
                    }
                }
                // The main item attribute. Its caption, read-only flag and invalidate flag
                // configure the item. The kind of item comes from the group's value list if there
                // is one, and otherwise from the property's type.
                if (prop.Reader.HasAttribute<PropertyTreeItemAttribute>())
                {
                    PropertyTreeItemAttribute attr = prop.Reader.Attribute<PropertyTreeItemAttribute>();
                    string caption = attr.Caption;
                    bool isReadOnly = attr.IsReadOnly;
                    bool invalidateItems = attr.InvalidateItems;

                    // When the group has a value list, the item is always a list, whatever the
                    // property's own type is. The multiple-selection flag picks the multi-select
                    // kind, whose selection is linked as an IEnumerable rather than a single
                    // object.
                    if (indexedElementInfo.HasValuesList())
                    {
                        if (attr.IsMultipleSelectionComboBox)
                        {
                            // An item already created earlier in this group is reused and
                            // reconfigured rather than replaced; the branches below follow the
                            // same rule.
                            if (property == null)
                                property = new PropertyMultiSelectListDataItem(caption);

                            PropertyMultiSelectListDataItem propertyList = property as PropertyMultiSelectListDataItem;
                            // Takes the value list read earlier in the group and resets the
                            // pending list state to its defaults.
                            if (linkedItemsValue != null)
                            {
                                propertyList.LinkedItemsValue = linkedItemsValue;
                                propertyList.ListItemType = listType;
                                linkedItemsValue = null;
                                listType = ListItemType.String;
                            }

                            if (!string.IsNullOrEmpty(helpFile))
                            {
                                propertyList.HelpFile = helpFile;
                                helpFile = string.Empty;
                            }

                            propertyList.Hint = attr.Hint;
                            propertyList.IsReadOnly = isReadOnly;
                            propertyList.InvalidateItems = invalidateItems;
                            propertyList.LinkedSelectedItemValue = new PropertyLinker<System.Collections.IEnumerable>(
                                    m_source,
                                    prop.Data);

                            propertyList.IsVisible = propertyIsVisibleLinker;
                            propertyList.IsEnabled = propertyIsEnabledLinker;
                            propertyList.PropertyJustification = attr.PropertyJustification;
                            AssignNotifier(propertyList);
                        }
                        else
                        {
                            // Same steps as the multi-select branch, except that the selected
                            // value is linked as a single object.
                            if (property == null)
                                property = new PropertyListDataItem(caption);

                            PropertyListDataItem propertyList = property as PropertyListDataItem;
                            if (linkedItemsValue != null)
                            {
                                propertyList.LinkedItemsValue = linkedItemsValue;
                                propertyList.ListItemType = listType;
                                linkedItemsValue = null;
                                listType = ListItemType.String;
                            }

                            if (!string.IsNullOrEmpty(helpFile))
                            {
                                propertyList.HelpFile = helpFile;
                                helpFile = string.Empty;
                            }

                            propertyList.Hint = attr.Hint;
                            propertyList.IsReadOnly = isReadOnly;
                            propertyList.InvalidateItems = invalidateItems;
                            propertyList.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, prop.Data);
                            propertyList.IsVisible = propertyIsVisibleLinker;
                            propertyList.IsEnabled = propertyIsEnabledLinker;
                            propertyList.PropertyJustification = attr.PropertyJustification;
                            AssignNotifier(propertyList);
                        }
                    }
                    else if (prop.Data.PropertyType == typeof(int))
                    {
                        // Plain int, double, string and bool properties each get a typed item,
                        // whose value is linked through a PropertyLinker over the property data.
                        // The type must match exactly, so a nullable int, for example, falls
                        // through to the structure branch.
                        if (property == null)
                            property = new PropertyIntDataItem(caption);

                        PropertyIntDataItem propertyInt = property as PropertyIntDataItem;
                        propertyInt.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyInt.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }

                        propertyInt.PropertyJustification = attr.PropertyJustification;
                        propertyInt.IsReadOnly = isReadOnly;
                        propertyInt.InvalidateItems = invalidateItems;
                        propertyInt.IsVisible = propertyIsVisibleLinker;
                        propertyInt.IsEnabled = propertyIsEnabledLinker;
                        propertyInt.LinkedText = new PropertyLinker<int>(m_source, prop.Data);
                        AssignNotifier(propertyInt);
                    }
                    else if (prop.Data.PropertyType == typeof(double))
                    {
                        if (property == null)
                            property = new PropertyDoubleDataItem(caption);

                        PropertyDoubleDataItem propertyDouble = property as PropertyDoubleDataItem;
                        propertyDouble.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyDouble.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }

                        propertyDouble.PropertyJustification = attr.PropertyJustification;
                        propertyDouble.LinkedText = new PropertyLinker<double>(m_source, prop.Data);
                        propertyDouble.IsReadOnly = isReadOnly;
                        propertyDouble.InvalidateItems = invalidateItems;
                        propertyDouble.IsEnabled = propertyIsEnabledLinker;
                        propertyDouble.IsVisible = propertyIsVisibleLinker;
                        AssignNotifier(propertyDouble);
                    }
                    else if (prop.Data.PropertyType == typeof(string))
                    {
                        if (property == null)
                            property = new PropertyStringDataItem(caption);

                        PropertyStringDataItem propertyString = property as PropertyStringDataItem;
                        propertyString.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyString.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }

                        // Multi-line editing is only switched on when the marker is present;
                        // nothing here ever switches it off.
                        if (prop.Reader.HasAttribute<PropertyTreeItemIsMultiLineAttribute>())
                        {
                            propertyString.IsMultiline = true;
                        }

                        propertyString.PropertyJustification = attr.PropertyJustification;
                        propertyString.LinkedText = new PropertyLinker<string>(m_source, prop.Data);
                        propertyString.IsReadOnly = isReadOnly;
                        propertyString.InvalidateItems = invalidateItems;
                        propertyString.IsVisible = propertyIsVisibleLinker;
                        propertyString.IsEnabled = propertyIsEnabledLinker;
                        AssignNotifier(propertyString);
                    }
                    else if (prop.Data.PropertyType == typeof(Structural.Units.Quantity))
                    {
                        // A quantity item needs an example value. It is taken from
                        // QuantitySpecificationsAttribute when the item is first created, and
                        // without that attribute the whole group fails with an ArgumentException.
                        // A reused item keeps its existing example.
                        if (property == null)
                        {
                            if (!prop.Reader.HasAttribute<QuantitySpecificationsAttribute>())
                                throw new System.ArgumentException("Each quantity property should have a data type set");

                            QuantitySpecificationsAttribute type =
                                prop.Reader.Attribute<QuantitySpecificationsAttribute>();

                            property = new PropertyQuantityDataItem(caption, type.ExampleValue);
                        }

                        PropertyQuantityDataItem propertyQuantity = property as PropertyQuantityDataItem;
                        propertyQuantity.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyQuantity.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }
                        propertyQuantity.PropertyJustification = attr.PropertyJustification;
                        propertyQuantity.LinkedText = new PropertyLinker<Structural.Units.Quantity>(m_source, prop.Data);
                        propertyQuantity.IsReadOnly = isReadOnly;
                        propertyQuantity.InvalidateItems = invalidateItems;
                        propertyQuantity.IsVisible = propertyIsVisibleLinker;
                        propertyQuantity.IsEnabled = propertyIsEnabledLinker;
                        AssignNotifier(propertyQuantity);
                    }
                    else if (prop.Data.PropertyType == typeof(bool))
                    {
                        if (property == null)
                            property = new PropertyBoolDataItem(caption);

                        PropertyBoolDataItem propertyBool = property as PropertyBoolDataItem;
                        propertyBool.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyBool.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }
                        propertyBool.PropertyJustification = attr.PropertyJustification;
                        propertyBool.LinkedValue = new PropertyLinker<bool>(m_source, prop.Data);
                        propertyBool.IsReadOnly = isReadOnly;
                        propertyBool.InvalidateItems = invalidateItems;
                        propertyBool.IsVisible = propertyIsVisibleLinker;
                        propertyBool.IsEnabled = propertyIsEnabledLinker;
                        AssignNotifier(propertyBool);
                    }
                    else if (prop.Data.PropertyType.IsEnum)
                    {
                        // Enum properties become single-selection lists whose choices are the
                        // enum's declared values.
                        if (property == null)
                            property = new PropertyListDataItem(caption);

                        PropertyListDataItem propertyList = property as PropertyListDataItem;
                        propertyList.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyList.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }
                        propertyList.PropertyJustification = attr.PropertyJustification;

                        // The choices come from a delegate rather than a stored array, so
                        // Enum.GetValues runs whenever the linker evaluates it.
                        propertyList.LinkedItemsValue = new EventPropertyLinker<System.Collections.IEnumerable>(() => System.Enum.GetValues(prop.Data.PropertyType));
                        propertyList.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, prop.Data);
                        propertyList.IsReadOnly = isReadOnly;
                        propertyList.InvalidateItems = invalidateItems;
                        propertyList.IsVisible = propertyIsVisibleLinker;
                        propertyList.IsEnabled = propertyIsEnabledLinker;
                        AssignNotifier(propertyList);
                    }
                    else
                    {
                        // Any other type is treated as a nested structure. The property's current
                        // value is read once, here, and passed to a ControlArrayBuilder, so the
                        // structure describes the object held at Read time.
                        if (property == null)
                        {
                            object linkedItemsStructure = prop.Data.Getter.Get(m_source, null);
                            ControlArrayBuilder controlBuilder = new ControlArrayBuilder(linkedItemsStructure);
                            controlBuilder.Read();
                            property = new PropertyStructureDataItem(caption, controlBuilder.Structure);
                        }

                        PropertyStructureDataItem propertyObject = property as PropertyStructureDataItem;
                        propertyObject.Hint = attr.Hint;
                        if (!string.IsNullOrEmpty(helpFile))
                        {
                            propertyObject.HelpFile = helpFile;
                            helpFile = string.Empty;
                        }
                        propertyObject.PropertyJustification = attr.PropertyJustification;
                        propertyObject.IsReadOnly = isReadOnly;
                        propertyObject.InvalidateItems = invalidateItems;
                        propertyObject.IsVisible = propertyIsVisibleLinker;
                        propertyObject.IsEnabled = propertyIsEnabledLinker;
                        AssignNotifier(propertyObject);
                    }
                }
                #region PropertyIsVisible
                // Visibility is held for items created later in the group and is also set at once
                // on any existing item. This lets the flag property sit before or after the item's
                // property.
                if (prop.Reader.HasAttribute<PropertyTreeIsVisibleAttribute>())
                {
                    propertyIsVisibleLinker = new PropertyLinker<bool>(m_source, prop.Data);
                    if (property != null)
                    {
                        property.IsVisible = new PropertyLinker<bool>(m_source, prop.Data);
                    }
                }
                #endregion

                #region PropertyIsUndefined
                // Unlike visibility, the undefined flag is not held. It only takes effect when an
                // item already exists, so its property must come after the item's property.
                if (prop.Reader.HasAttribute<PropertyTreeIsUndefinedAttribute>())
                {
                    PropertyLinker<bool> readOnlyLinker = new PropertyLinker<bool>(m_source, prop.Data);
                    if (property != null)
                    {
                        property.IsUndefined = new PropertyLinker<bool>(m_source, prop.Data);
                    }
                }
                #endregion

                #region  PropertyReadOnly
                // Follows the same rule as the undefined flag: the read-only linker only reaches
                // an item that already exists. It is separate from the fixed IsReadOnly copied
                // from the main attribute.
                if (prop.Reader.HasAttribute<PropertyTreeReadOnlyAttribute>())
                {
                    PropertyLinker<bool> readOnlyLinker = new PropertyLinker<bool>(m_source, prop.Data);
                    if (property != null)
                    {
                        property.IsReadOnlyLinker = new PropertyLinker<bool>(m_source, prop.Data);
                    }
                }
                #endregion

                // Handled like visibility: held for items created later and applied at once to an
                // existing one.
                if (prop.Reader.HasAttribute<PropertyTreeIsEnabledAttribute>())
                {
                    propertyIsEnabledLinker = new PropertyLinker<bool>(m_source, prop.Data);
                    if (property != null)
                    {
                        property.IsEnabled = new PropertyLinker<bool>(m_source, prop.Data);
                    }
                }

                #region Worksheet
                // A worksheet property always replaces any item built so far. Its collection is
                // read now to build the worksheet structure, and the structure's linker is tied to
                // the same property.
                if (prop.Reader.HasAttribute<PropertyTreeWorksheetAttribute>())
                {
                    PropertyTreeWorksheetAttribute attr = prop.Reader.Attribute<PropertyTreeWorksheetAttribute>();
                    WorksheetReflectionBuilder worksheetBuilder = new WorksheetReflectionBuilder();
                    IEnumerable collection = prop.Data.InvokeGetter(m_source) as IEnumerable;
                    worksheetBuilder.Build(collection);

                    WorksheetStructureConstructor builder = new WorksheetStructureConstructor();
                    WorksheetStructure structure = builder.CreateFromCollectionType(collection);
                    structure.Linker = new PropertyLinker<System.Collections.IEnumerable>(m_source, prop.Data);

                    // The caption, button captions, editor caption and row add and delete
                    // permissions all come from the worksheet attribute, not from any main item
                    // attribute.
                    property = new PropertyWorksheetDataItem(attr.Caption, structure, null, null)
                    {
                        PropertyJustification = attr.PropertyJustification,
                        Hint = attr.Hint,
                        OkCaption = attr.OkCaption,
                        CancelCaption = attr.CancelCaption,
                        EditorCaption = attr.EditorCaption,
                        AllowAddingRows = attr.AllowAddingRows,
                        AllowDeletingRows = attr.AllowDeletingRows
                    };
                    if (!string.IsNullOrEmpty(helpFile))
                    {
                        property.HelpFile = helpFile;
                        helpFile = string.Empty;
                    }
                    // Held linkers are applied here; flags that come later in the group reach this
                    // item through the direct branches on later properties.
                    property.IsVisible = propertyIsVisibleLinker;
                    property.IsEnabled = propertyIsEnabledLinker;
                    AssignNotifier(property);
                }
                #endregion

                #region BoundedList
                // A bounded list property also replaces any earlier item. Its value is linked as
                // an ItemList array, and its read-only setting comes from this attribute alone.
                if (prop.Reader.HasAttribute<PropertyTreeItemListAttribute>())
                {
                    PropertyTreeItemListAttribute attr = prop.Reader.Attribute<PropertyTreeItemListAttribute>();

                    property = new PropertyListBoxDataItem(attr.Caption);
                    PropertyListBoxDataItem propertyItemList = property as PropertyListBoxDataItem;
                    propertyItemList.Hint = attr.Hint;

                    if (!string.IsNullOrEmpty(helpFile))
                    {
                        propertyItemList.HelpFile = helpFile;
                        helpFile = string.Empty;
                    }
                    propertyItemList.LinkedItemsValue = new PropertyLinker<ItemList[]>(m_source, prop.Data);

                    propertyItemList.PropertyJustification = attr.PropertyJustification;
                    propertyItemList.IsReadOnly = attr.IsReadOnly;

                    propertyItemList.IsVisible = propertyIsVisibleLinker;
                    propertyItemList.IsEnabled = propertyIsEnabledLinker;
                    AssignNotifier(propertyItemList);
                }
                #endregion
                #region Dynamic Property
                // A dynamic property exposes an IPropertySet, and each of its keys becomes one
                // child item inside a group. The set is enumerated once, here, so keys added later
                // do not create items.
                if (prop.Reader.HasAttribute<PropertyTreeDynamicItemAttribute>())
                {
                    IPropertySet propertySet = prop.Data.InvokeGetter(m_source) as IPropertySet;

                    // The root with an empty caption only collects the children; the root itself
                    // is never added.
                    PropertyTreeNode tree = new PropertyTreeNode(new PropertyEmptyDataItem(string.Empty));
                    // AddChild runs the collector immediately, so the children exist once it
                    // returns. Each child's getter reads the set from the source again, and its
                    // setter writes a replacement set back through the property's setter.
                    tree.AddChild(treeNodesChildren =>
                     {
                         foreach (KeyValuePair<string, object> pair in propertySet)
                         {
                             PropertyBaseItem ppbaseitem = PropertyBuilder.CreatePropertyItem(
                             () => prop.Data.InvokeGetter(m_source) as IPropertySet,
                            pair.Key,
                            (newPropertySet) =>
                           {
                               prop.Data.InvokeSetter(m_source, newPropertySet);
                           });
                             treeNodesChildren.Add(new PropertyTreeNode(ppbaseitem));
                         }
                     });
                    List<PropertyBaseItem> treePPBaseItems = new List<PropertyBaseItem>();
                    foreach (PropertyTreeNode child in tree.Children)
                    {
                        PropertyBaseItem ppbaseitem = child.Item;
                        // Every dynamic child is forced to right justification, whatever
                        // justification it had before.
                        ppbaseitem.PropertyJustification = Constructs.TextJustification.Right;
                        treePPBaseItems.Add(ppbaseitem);
                    }

                    // An empty set produces no group and leaves any earlier item in place. Three
                    // keys, for example, give a group with three right-justified children under
                    // the attribute's caption.
                    if (treePPBaseItems.Count > 0)
                    {
                        PropertyTreeDynamicItemAttribute attr = prop.Reader.Attribute<PropertyTreeDynamicItemAttribute>();
                        property = new PropertyGroupItem(attr.Caption, treePPBaseItems.ToArray());
                        AssignNotifier(property);
                    }
                }
                #endregion
            }

            // Group methods are invoked with no arguments, and a fresh builder reads their result,
            // so nesting recurses once per level. Only that builder's Items are used; its layout
            // sizes are ignored.
            foreach (MethodDataInfo method in indexedElementInfo.Methods)
            {

                if (method.Reader.HasAttribute<PropertyTreeItemGroupAttribute>())
                {
                    string caption = method.Reader.Attribute<PropertyTreeItemGroupAttribute>().Caption;

                    object source = method.Data.Invoke(m_source, null);
                    PropertyTreeBuilder builder = new PropertyTreeBuilder(source);
                    builder.Read();

                    // The nested group is used only when no property attribute produced an item
                    // for this group.
                    if (property == null)
                    {
                        property = new PropertyGroupItem(caption, builder.Items);
                    }

                    // Only the group's first property is checked for a visibility flag, which then
                    // also applies to the group item.
                    if (indexedElementInfo.Properties.Count > 0)
                    {
                        PropertyDataInfo prop = indexedElementInfo.Properties[0];
                        if (prop.Reader.HasAttribute<PropertyTreeIsVisibleAttribute>())
                        {
                            propertyIsVisibleLinker = new PropertyLinker<bool>(m_source, prop.Data);
                            if (property != null)
                            {
                                property.IsVisible = new PropertyLinker<bool>(m_source, prop.Data);
                            }
                        }
                    }
                }
            }
            // A group that produced no item adds nothing.
            if (property != null)
            {
                m_items.Add(property);
            }
        }

        /// <summary>
        /// Without the layout attribute, the fields keep their previous values, which are 0 on a
        /// fresh builder.
        /// </summary>
        private void ReadClassAttribute(IAttributesReader attributesReader)
        {
            if (attributesReader.HasAttribute<PropertyTreeLayoutConfigurationAttribute>())
            {
                PropertyTreeLayoutConfigurationAttribute layoutAttribute =
                    attributesReader.Attribute<PropertyTreeLayoutConfigurationAttribute>();

                m_multiLinesItemHeight = layoutAttribute.MultiLinesItemHeight;
                m_editorWidth = layoutAttribute.EditorWidth;
                m_labelWidth = layoutAttribute.LabelWidth;

            }
        }

        /// <summary>
        /// Each access builds a new structure from the current items and layout, so repeated reads
        /// return separate structures with separate nodes.
        /// </summary>
        public PropertyTreeStructure Structure
        {
            get
            {
                PropertyTreeStructure structure = new PropertyTreeStructure();
                structure.MultiLinesItemHeight = m_multiLinesItemHeight;
                structure.EditorWidth = m_editorWidth;
                structure.LabelWidth = m_labelWidth;
                // A source that is a PropertyTreeNotifier passes its RequestControlSource through
                // to the structure.
                PropertyTreeNotifier propertyTreeNotifier = m_source as PropertyTreeNotifier;
                if (propertyTreeNotifier != null)
                {
                    structure.RequestControlSource = propertyTreeNotifier.RequestControlSource;
                }
                BuildStructure(structure);
                return structure;
            }
        }

        /// <summary>
        /// Returns a copy of the list as an array, so callers cannot change the builder's items;
        /// nested builders fill their groups from it.
        /// </summary>
        public PropertyBaseItem[] Items
        {
            get { return m_items.ToArray(); }
        }
    }
}
