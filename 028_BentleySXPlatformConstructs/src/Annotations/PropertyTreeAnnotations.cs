using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Attribute for Adding a dynamic property of PropertyTreeItem 
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeDynamicItemAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption"></param>
        public PropertyTreeDynamicItemAttribute(string caption)
        {
            // Caption is fixed at construction; the resource overload resolves it from
            // resourceType by ID.
            Caption = caption;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeDynamicItemAttribute(string captionID, Type resourceType) : this(resourceType.ResourceString(captionID))
        {
        }

        /// <summary>
        /// PropertyItem Caption
        /// </summary>
        public string Caption { get; private set; }
    }

    /// <summary>
    /// This attribute should be used to mark a property that determine if a PropertyItem should be enabled.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeIsEnabledAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyTreeIsEnabledAttribute()
        {
        }
    }

    /// <summary>
    /// This attribute should be used to mark a property that determine if a PropertyItem is undefined.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeIsUndefinedAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyTreeIsUndefinedAttribute()
        {
        }
    }

    /// <summary>
    /// Attribute for adding a property as a PropertyTree item
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="hint"></param>
        /// <param name="isReadOnly"></param>
        public PropertyTreeItemAttribute(string caption, string hint, bool isReadOnly)
        {
            // The resource overloads resolve caption and hint through resourceType before reaching
            // here; the overload without isReadOnly makes the item editable.
            Caption = caption;
            Hint = hint;
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="isReadOnly"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeItemAttribute(string captionID, string hintID, bool isReadOnly, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), isReadOnly)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeItemAttribute(string captionID, string hintID, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), false)
        {
        }

        /// <summary>
        /// PropertyItem Caption
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// PropertyItem Hint
        /// </summary>
        public string Hint { get; private set; }

        /// <summary>
        /// TRUE if the item should be readonly, false otherwise
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Property Justification
        /// </summary>
        public TextJustification PropertyJustification { get; set; }

        /// <summary>
        /// TRUE if using is allowed to select multiple items. Only applicable to Combobox
        /// </summary>
        public bool IsMultipleSelectionComboBox { get; set; }

        /// <summary>
        /// TRUE if the property has a dependency from another property. When any change access to any other item, the item.NotifyPropertyChangedFromModel must be invoked
        /// </summary>
        public bool InvalidateItems { get; set; }
    }

    /// <summary>
    /// Attribute for adding a property as a PropertyTree list item
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemListAttribute : PropertyTreeItemAttribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="hint"></param>
        /// <param name="readOnly"></param>
        public PropertyTreeItemListAttribute(string caption, string hint, bool readOnly) : base(caption, hint, readOnly)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeItemListAttribute(string captionID, string hintID, Type resourceType) : base(captionID, hintID, resourceType)
        {
        }
    }

    /// <summary>
    /// Marks a PropertyTree item as multi-line
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemIsMultiLineAttribute : Attribute
    {
    }

    /// <summary>
    /// This attribute should be used to change the layout of a PropertyTree view when the user has a KoQGrid with more than one line.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PropertyTreeLayoutConfigurationAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyTreeLayoutConfigurationAttribute()
        {
        }

        /// <summary>
        /// This property allow set the height value in a row with Multi-line items.
        /// </summary>
        public double MultiLinesItemHeight { get; set; }

        /// <summary>
        /// This property allow set the value for the editor width.
        /// </summary>
        public double EditorWidth { get; set; }

        /// <summary>
        /// This property allow set the value for the label width.
        /// </summary>
        public double LabelWidth { get; set; }
    }

    /// <summary>
    /// Attribute for adding a property as a PropertyTree worksheet item
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeWorksheetAttribute : PropertyTreeItemAttribute
    {
        /// <summary>
        /// Captions are fixed at construction; the OK and cancel captions stay null unless a
        /// constructor taking them is used.
        /// </summary>
        private readonly string m_okCaption, m_cancelCaption, m_editorCaption;
        /// <summary>
        /// Row adding and deleting default to allowed, unlike PropertyWorksheetDataItem where both
        /// default to false.
        /// </summary>
        private bool m_allowAddingRows = true, m_allowDeletingRows = true;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="hint"></param>
        /// <param name="editorCaption"></param>
        /// <param name="IsReadOnly"></param>
        public PropertyTreeWorksheetAttribute(string caption, string hint, string editorCaption, bool IsReadOnly) : base(caption, hint, IsReadOnly)
        {
            m_editorCaption = editorCaption;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="editorCaptionID"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaptionID), false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="editorCaptionID"></param>
        /// <param name="IsReadOnly"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, bool IsReadOnly, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaptionID), IsReadOnly)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="hint"></param>
        /// <param name="editorCaption"></param>
        /// <param name="okCaption"></param>
        /// <param name="cancelCaption"></param>
        /// <param name="IsReadOnly"></param>
        public PropertyTreeWorksheetAttribute(string caption, string hint, string editorCaption, string okCaption, string cancelCaption, bool IsReadOnly)
            : this(caption, hint, editorCaption, IsReadOnly)
        {
            // Runs after the chained constructor has set caption, hint, editor caption and
            // read-only state.
            m_okCaption = okCaption;
            m_cancelCaption = cancelCaption;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="editorCaptionID"></param>
        /// <param name="okCaptionID"></param>
        /// <param name="cancelCaptionID"></param>
        /// <param name="IsReadOnly"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaptionID, string okCaptionID, string cancelCaptionID, bool IsReadOnly, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaptionID), resourceType.ResourceString(okCaptionID), resourceType.ResourceString(cancelCaptionID), IsReadOnly)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="captionID"></param>
        /// <param name="hintID"></param>
        /// <param name="editorCaption"></param>
        /// <param name="okCaption"></param>
        /// <param name="cancelCaption"></param>
        /// <param name="resourceType"></param>
        public PropertyTreeWorksheetAttribute(string captionID, string hintID, string editorCaption, string okCaption, string cancelCaption, Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), resourceType.ResourceString(editorCaption), resourceType.ResourceString(okCaption), resourceType.ResourceString(cancelCaption), false)
        {
        }

        /// <summary>
        /// Ok caption for worksheet command
        /// </summary>
        public string OkCaption { get { return m_okCaption; } }

        /// <summary>
        /// Cancel caption for worksheet command
        /// </summary>
        public string CancelCaption { get { return m_cancelCaption; } }

       
        /// <summary>
        /// Worksheet Editor caption
        /// </summary>
         public string EditorCaption { get { return m_editorCaption; } }

        /// <summary>
        /// True if rows can be added
        /// </summary>
        public bool AllowAddingRows { get { return m_allowAddingRows; } set { m_allowAddingRows = value; } }

        /// <summary>
        /// True if rows can be deleted
        /// </summary>
        public bool AllowDeletingRows { get { return m_allowDeletingRows; } set { m_allowDeletingRows = value; } }
    }
}
