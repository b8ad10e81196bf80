/*
 * Converts a PropertyTreeStructure into a TreeNodes<PropertyDefinition>, walking each top-level
 * item and its children depth first so every node is added after its parent. Each item becomes a
 * PropertyDefinition carrying its id, label, help file, visibility and enabled linkers, and label
 * alignment. Empty and group items get no data editor; every other item gets a PropertyDataEditor
 * built by PropertyDataEditorFactory. Construct stores the change notifier that each editor
 * receives. The control array style dictionary is loaded once and shared by all editors built by
 * the same instance.
 */
using System;
using System.Windows;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;
using Bentley.SXPlatform.DesktopControls.PropertyDataEditor;
using Bentley.SXPlatform.DesktopControls.ControlArray;
using System.Resources;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    internal class TreeNodesConstructor
    {
        private ResourceDictionary m_controlArrayStyles;
        private readonly ResourceManager m_resourceManager;
        private Action m_propertyNotifier;

        /// <summary>
        /// Any justification other than Left, Center or Right falls back to Left.
        /// </summary>
        private System.Windows.TextAlignment ConvertToTextAligment(TextJustification value)
        {
            switch (value)
            {
                case TextJustification.Left:
                    return System.Windows.TextAlignment.Left;
                case TextJustification.Center:
                    return System.Windows.TextAlignment.Center;
                case TextJustification.Right:
                    return System.Windows.TextAlignment.Right;
                default:
                    return System.Windows.TextAlignment.Left;
            }
        }

        /// <summary>
        /// Loads the styles on first use only; later calls reuse the same dictionary.
        /// </summary>
        private void CreateControlArrayStyleDictionary()
        {
            if (m_controlArrayStyles != null)
                return;

            m_controlArrayStyles = new ControlArrayStylesLoader().Load();
        }

        private IDataEditorHandler CreateDataEditor(PropertyBaseItem item, double multiLinesItemHeight, Action PropertyNotifier)
        {
            CreateControlArrayStyleDictionary();

            var dataEditor = new PropertyDataEditor.PropertyDataEditor();

            if (item is PropertyListDataItem)
            {
                if ((item as PropertyListDataItem).ListItemType != ListItemType.Combo ||
                    (item as PropertyListDataItem).ListItemType != ListItemType.LockListView ||
                    item is PropertyListBoxDataItem)
                {  
                    // Only a positive height is applied; otherwise AssignItemHeight is not called.
                    if (multiLinesItemHeight > 0)
                        dataEditor.AssignItemHeight(multiLinesItemHeight);
                }
            }

            if (item is PropertyStringDataItem && (item as PropertyStringDataItem).IsMultiline)
            {
                dataEditor.AssignMultiLine(true);
            }

            // The shared style dictionary is assigned to every editor's control array view,
            // whatever the item type.
            dataEditor.controlArrayView.ItemStyle = m_controlArrayStyles;
            var propertyEditor = new PropertyDataEditorFactory(); 
            propertyEditor.Build(dataEditor, item, multiLinesItemHeight, PropertyNotifier,m_resourceManager);
            
            return dataEditor;
        }

        private PropertyDefinition CreatePropertyDefinition(PropertyBaseItem item, double multiLinesItemHeight)
        {
            PropertyDefinition definition;

            // Empty and group items get a null editor, so their definition's HasDataEditor is
            // false.
            if (item is PropertyEmptyDataItem || item is PropertyGroupItem)
            {
                definition = new PropertyDefinition(
                    item.Id,
                    item.Property,
                    null,
                    item.IsVisible,
                    item.IsEnabled,
                    item.HelpFile);
            }
            else
            {
                definition = new PropertyDefinition( item.Id,
                     item.Property,
                     CreateDataEditor(item, multiLinesItemHeight, m_propertyNotifier),
                     item.IsVisible,
                     item.IsEnabled,
                     item.HelpFile);
            }
             
            definition.LabelAligment = ConvertToTextAligment(item.PropertyJustification);
            return definition;
        }

        private void AddTreeNodeChild(TreeNodes<PropertyDefinition> source, int parentIndex, PropertyTreeNode node, double multiLinesItemHeight)
        {
            int CurrentIndex;

            // Add returns the new node's index, which becomes the parent index for its children.
            // Example: root A at index 0 with child B and grandchild C adds B under 0, then C
            // under the index returned for B.
            CurrentIndex = source.Add(parentIndex, CreatePropertyDefinition(node.Item, multiLinesItemHeight));

             if (node.HasChildren)
            {
                foreach (var child in node.Children)
                    AddTreeNodeChild(source, CurrentIndex, child, multiLinesItemHeight);
            }
        }

        private TreeNodes<PropertyDefinition> CreateTreeNodes(PropertyTreeStructure structure)
        {
            var result = new TreeNodes<PropertyDefinition>();

            int CurrentIndex;

            foreach (var item in structure.Items)
            {
                // Top-level items use the Add overload without a parent index.
                CurrentIndex=result.Add(CreatePropertyDefinition(item.Item, structure.MultiLinesItemHeight));

                if (item.HasChildren)
                {
                    foreach (var child in item.Children)
                       AddTreeNodeChild(result, CurrentIndex, child, structure.MultiLinesItemHeight);
                }
            }
            return result;
        }

        public TreeNodesConstructor(ResourceManager resourceManager)
        {
            m_resourceManager = resourceManager;
        }

        public TreeNodes<PropertyDefinition> Construct(PropertyTreeStructure structure, Action propertyNotifier)
        {
            // A null structure gives an empty tree and leaves any earlier notifier in place.
            if (structure == null)
                return new TreeNodes<PropertyDefinition>();

            m_propertyNotifier = propertyNotifier;
            return CreateTreeNodes(structure);
        }
    }
}
