/*
 * Builds the control array that edits one property value, choosing its structure from the runtime
 * type of the property item. The chosen structure is then converted with the resource manager into
 * panel items. Build subscribes the editor's handlers to the panel before it sets ItemList.
 */
using System;
using System.Linq;
using System.Resources;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.DesktopControls.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
{
    /// <summary>
    /// Fills a property's value editor: the control array that edits the kind of value the
    /// property holds, its changes, clicks and arrow keys handed to the editor's events.
    /// </summary>
    internal class PropertyDataEditorFactory
    {
        /// <summary>
        /// Cases are tried from top to bottom, so an item that matches several cases takes the
        /// first one. A structure item supplies its own ready-made structure, and the bool editor
        /// is the only one built without the notifier. A null item matches no type pattern and
        /// reaches the default case, where calling item.GetType() throws NullReferenceException
        /// instead of ArgumentException.
        /// </summary>
        private static ControlArrayStructure CreateStructure(PropertyDataEditor editor, PropertyBaseItem item, double multiLinesItemHeight, Action propertyNotifier)
        {
            Constructs.Notifier notifier = editor.Notifier;
            switch (item)
            {
                case PropertyStringDataItem stringItem:
                    return ControArrayStructureBuilder.CreateStringData(stringItem, notifier, multiLinesItemHeight);
                case PropertyIntDataItem intItem:
                    return ControArrayStructureBuilder.CreateIntData(intItem, notifier);
                case PropertyDoubleDataItem doubleItem:
                    return ControArrayStructureBuilder.CreateDoubleData(doubleItem, notifier);
                case PropertyQuantityDataItem quantityItem:
                    return ControArrayStructureBuilder.CreateQuantityData(quantityItem, notifier);
                case PropertyBoolDataItem boolItem:
                    return ControArrayStructureBuilder.CreateBoolData(boolItem);
                case PropertyListBoxDataItem listBoxItem:
                    return ControArrayStructureBuilder.CreateItemListData(listBoxItem, notifier, multiLinesItemHeight);
                case PropertyMultiSelectListDataItem multiSelectItem:
                    return ControArrayStructureBuilder.CreateMultiSelectListData(multiSelectItem, notifier, multiLinesItemHeight, propertyNotifier);
                case PropertyListDataItem listItem:
                    return ControArrayStructureBuilder.CreateListData(listItem, notifier, multiLinesItemHeight, propertyNotifier);
                case PropertyWorksheetDataItem worksheetItem:
                    return ControArrayStructureBuilder.CreateWorksheetData(worksheetItem, notifier);
                case PropertyStructureDataItem structureItem:
                    return structureItem.DataStructure;
                default:
                    throw new ArgumentException(item.GetType().Name);
            }
        }

        /// <summary>
        /// Each call adds the four handlers again and never removes any. A second call on the same
        /// editor therefore delivers each panel event to the editor twice.
        /// </summary>
        public void Build(PropertyDataEditor editor, PropertyBaseItem item, double multiLinesItemHeight, Action propertyNotifier, ResourceManager resourceManager)
        {
            ControlArrayPanel panel = editor.controlArrayView;
            panel.PreviewItemValueChange += editor.PreviewValueChangeHandler;
            panel.ItemValueChanged += editor.ItemValueChangeHandler;
            panel.ExclusiveNavigationArrowKey += editor.ViewExclusiveNavigation;
            panel.MouseSelectedElement += editor.controlArrayView_MouseSelectedElement;
            // The converted items are copied into a list, so the panel keeps a fixed list rather
            // than a lazy sequence.
            panel.ItemList = new ControlArrayItemsConverter(resourceManager).Converter(CreateStructure(editor, item, multiLinesItemHeight, propertyNotifier)).ToList();
        }
    }
}
