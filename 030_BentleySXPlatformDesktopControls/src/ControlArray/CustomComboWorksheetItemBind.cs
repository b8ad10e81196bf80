/*
 * Specializes the custom combo for worksheet content. It carries the WorksheetStructure to edit
 * and reports Worksheet as its content type. It also holds an optional function linker that makes
 * new rows, plus flags for adding and deleting rows. These members are plain storage that a view
 * reads.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.Constructs.Worksheet;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    internal class CustomComboWorksheetItemBind : CustomComboItemBind
    {
        private readonly WorksheetStructure m_worksheetStructure;
        public CustomComboWorksheetItemBind(
            ControlArrayStructure controlArrayStructure,
            WorksheetStructure worksheetStructure,
            IMethodLinker oKAction,
            IMethodLinker cancelAction,
            IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible,
            IPropertyLinker<bool> isUndefined)
            : base(controlArrayStructure, oKAction, cancelAction, isEnabled, isVisible, isUndefined)
        {
            m_worksheetStructure = worksheetStructure;
        }
        
        /// <summary>
        /// This constructor passes no control-array structure, so the inherited ControlArrayItems
        /// is null.
        /// </summary>
        public CustomComboWorksheetItemBind(
            WorksheetStructure worksheetStructure,
            IMethodLinker oKAction,
            IMethodLinker cancelAction,
            IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible,
            IPropertyLinker<bool> isUndefined)
            :base(oKAction, cancelAction, isEnabled, isVisible, isUndefined)
        {
            m_worksheetStructure = worksheetStructure;
        }

        public WorksheetStructure WorksheetStructure => m_worksheetStructure;

        public override CustomComboContentType ContentType => CustomComboContentType.Worksheet;
        
        /// <summary>
        /// Returns whatever the linker produces, or null when no NewItemLinker is set, so callers
        /// must treat null as no row created.
        /// </summary>
        public object CreateNewItem()
        {
            if (NewItemLinker != null)
                return NewItemLinker.Execute();

            return null;
        }

        public IFunctionLinker NewItemLinker { get; set; }

        /// <summary>
        /// Both row flags are auto-properties that start as false until set.
        /// </summary>
        public bool AllowAddingRows { get; set; }

        public bool AllowDeletingRows { get; set; }
    }
}
