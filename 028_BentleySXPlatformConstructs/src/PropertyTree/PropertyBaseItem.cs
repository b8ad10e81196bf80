using System;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.Worksheet;
using System.Collections;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    /// <summary>
    /// Base class for PropertyTree Item
    /// </summary>
    public class PropertyBaseItem : Notifier
    {
        /// <summary>
        /// Name of the property this item edits; fixed at construction.
        /// </summary>
        private readonly string m_property;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="property"></param>
        public PropertyBaseItem(string property)
        {
            m_property = property;
        }

        /// <summary>
        /// Property Name
        /// </summary>
        public string Property { get { return m_property; } }

        /// <summary>
        /// Linker to set property Read-only
        /// </summary>
        public IPropertyLinker<bool> IsReadOnlyLinker { get; set; }

        /// <summary>
        /// Indicate if the Item must be read-only
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Property to set the visibility
        /// </summary>
        public IPropertyLinker<bool> IsVisible { get; set; }

        /// <summary>
        /// Property to set enable
        /// </summary>
        public IPropertyLinker<bool> IsEnabled { get; set; }

        /// <summary>
        /// Property to set as undefined
        /// </summary>
        public IPropertyLinker<bool> IsUndefined { get; set; }

        /// <summary>
        /// Item Identifier
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Property Hint
        /// </summary>
        public string Hint { get; set; }

        /// <summary>
        /// Property HelpFile
        /// </summary>
        public string HelpFile { get; set; }

        /// <summary>
        /// Property Justification
        /// </summary>
        public TextJustification PropertyJustification { get; set; }

        /// <summary>
        /// Invalidate items
        /// </summary>
        public Boolean InvalidateItems { get; set; }
    } 

    /// <summary>
    /// Data item to list with a list box
    /// </summary>
    public class PropertyListBoxDataItem : PropertyBaseItem
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="property"></param>
        public PropertyListBoxDataItem(string property) : base(property)
        {
        }

        /// <summary>
        /// Value to identify the elements of list
        /// </summary>
        public IPropertyLinker<ControlArray.ItemList[]> LinkedItemsValue { get; set; }
    }

    /// <summary>
    /// Data item to list with a multi-selection
    /// </summary>
    public class PropertyMultiSelectListDataItem : PropertyBaseItem
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="property"></param>
        public PropertyMultiSelectListDataItem(string property) : base(property)
        {
        }

        /// <summary>
        /// Selected Item
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedSelectedItemValue { get; set; }

        /// <summary>
        /// Array of Items to List
        /// </summary>
        public IPropertyLinker<IEnumerable> LinkedItemsValue { get; set; }

        /// <summary>
        /// Item Type to list
        /// </summary>
        public Core.ListItemType ListItemType { get; set; }
    }

    /// <summary>
    /// Data item to list with a structure
    /// </summary>
    public class PropertyStructureDataItem : PropertyBaseItem
    {
        private readonly ControlArrayStructure m_dataStructure;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="property"></param>
        /// <param name="structure"></param>
        public PropertyStructureDataItem(string property, ControlArrayStructure structure) : base(property)
        {
            m_dataStructure = structure;
        }

        /// <summary>
        /// Data Structure
        /// </summary>
        public ControlArrayStructure DataStructure { get { return m_dataStructure; } }
    }

    /// <summary>
    /// Data item to list with a table
    /// </summary>
    public class PropertyWorksheetDataItem : PropertyBaseItem
    {
        /// <summary>
        /// Structure and OK/cancel actions are fixed at construction; captions and row permissions
        /// can be changed later.
        /// </summary>
        private readonly WorksheetStructure m_structure;
        private string m_okCaption, m_cancelCaption, m_editorCaption;
        private readonly IMethodLinker m_oKAction, m_cancelAction;
        /// <summary>
        /// Both default to false, so row editing must be enabled explicitly.
        /// </summary>
        private bool m_allowAddingRows, m_allowDeletingRows;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="property"></param>
        /// <param name="structure"></param>
        /// <param name="okAction"></param>
        /// <param name="cancelAction"></param>
        public PropertyWorksheetDataItem(string property, WorksheetStructure structure, IMethodLinker okAction, IMethodLinker cancelAction) : base(property)
        {
            // Either action may be null; the two-argument constructor passes null for both.
            m_structure = structure;
            m_oKAction = okAction;
            m_cancelAction = cancelAction;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="property"></param>
        /// <param name="structure"></param>
        public PropertyWorksheetDataItem(string property, WorksheetStructure structure) : this(property, structure, null, null)
        {
        }

        /// <summary>
        /// Worksheet Structure
        /// </summary>
        public WorksheetStructure Structure { get { return m_structure; } }

        /// <summary>
        /// Ok command caption
        /// </summary>
        public string OkCaption { get { return m_okCaption; } set { m_okCaption = value; } }

        /// <summary>
        /// Cancel command caption
        /// </summary>
        public string CancelCaption { get { return m_cancelCaption; } set { m_cancelCaption = value; } }

        /// <summary>
        /// Table editor caption
        /// </summary>
        public string EditorCaption { get { return m_editorCaption; } set { m_editorCaption = value; } }

        /// <summary>
        /// IMethodLinker for accept action when is finished
        /// </summary>
        public IMethodLinker OKAction { get { return m_oKAction; } }

        /// <summary>
        /// IMethodLinker for cancel action in editor
        /// </summary>
        public IMethodLinker CancelAction { get { return m_cancelAction; } }

        /// <summary>
        /// Value to indicate if the table allow adding rows
        /// </summary>
        public Boolean AllowAddingRows { get { return m_allowAddingRows; } set { m_allowAddingRows = value; } }

        /// <summary>
        /// Value to indicate if the table allow delete rows
        /// </summary>
        public Boolean AllowDeletingRows { get { return m_allowDeletingRows; } set { m_allowDeletingRows = value; } }

        /// <summary>
        /// Handler to check the validattions
        /// </summary>
        public IFunctionLinker<Object, ValidationResultInfo> ValidationHandler { get; set; }

        /// <summary>
        /// Handler to create new items
        /// </summary>
        public IFunctionLinker NewItemHandler { get; set; }
    }

}
