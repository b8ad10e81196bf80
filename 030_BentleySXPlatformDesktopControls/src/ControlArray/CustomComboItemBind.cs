/*
 * Binds a custom combo control that can open an editor with OK and cancel buttons. The two method
 * linkers from the constructor are exposed as OKCommand and CancelCommand. The control-array items
 * are converted once from an optional ControlArrayStructure. Captions and the validation function
 * are set after construction. ValidatingData is an event handler: it runs the validation linker on
 * the event's data and writes any error back into the event args. Subclasses report their kind of
 * content through ContentType.
 */
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using System.Collections.Generic;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    internal abstract class CustomComboItemBind : BaseItemBind
    {
        /// <summary>
        /// Null, not an empty sequence, when no structure was given, so readers of
        /// ControlArrayItems must handle null.
        /// </summary>
        private readonly IEnumerable<BaseItemBind> m_controlArrayItems;

        private string m_okCaption;

        private string m_cancelCaption;

        private string m_editorCaption;

        private readonly IMethodLinker m_okAction;

        private readonly IMethodLinker m_cancelAction;

        /// <summary>
        /// Not readonly because it is assigned later through ValidationLinker, so it can be null
        /// when validation runs.
        /// </summary>
        private IFunctionLinker<object, ValidationResultInfo> m_validationAction;

        /// <summary>
        /// The caption is shown for every content type, unlike the dropdown button whose visibility
        /// depends on its behavior.
        /// </summary>
        protected override bool IsCaptionVisible()
        {
            return true;
        }

        /// <summary>
        /// Delegates with a null structure, so ControlArrayItems stays null for combos built this
        /// way.
        /// </summary>
        public CustomComboItemBind(IMethodLinker oKAction, IMethodLinker cancelAction, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
            : this(null, oKAction, cancelAction, isEnabled, isVisible, isUndefined)
        {
            
        }

        public CustomComboItemBind(ControlArrayStructure controlArrayStructure, IMethodLinker oKAction, IMethodLinker cancelAction, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
            : base(isEnabled, isVisible, isUndefined)
        {
            // The converter is built even when there is no structure; its result is stored only in
            // the branch below.
            var convert = new ControlArrayItemsConverter(null);

            if (controlArrayStructure != null)
                m_controlArrayItems = convert.Converter(controlArrayStructure);
            
            m_okAction = oKAction;

            m_cancelAction = cancelAction;            
        }

        public IEnumerable<BaseItemBind> ControlArrayItems => m_controlArrayItems;

        public string OkCaption
        {
            get
            {
                return m_okCaption;
            }
            set
            {
                m_okCaption = value;
            }
        }

        public string CancelCaption
        {
            get
            {
                return m_cancelCaption;
            }

            set
            {
                m_cancelCaption = value;
            }
        }

        public string EditorCaption
        {
            get
            {
                return m_editorCaption;
            }

            set
            {
                m_editorCaption = value;
            }
        }

        /// <summary>
        /// Null when no OK linker was passed, so a binding to OKCommand then gets no command.
        /// </summary>
        public ICommand OKCommand => m_okAction?.Command;

        public ICommand CancelCommand => m_cancelAction?.Command;

        public abstract CustomComboContentType ContentType
        {
            get;
        }

        /// <summary>
        /// The layout update here only raises a change notification for IsEnabled.
        /// </summary>
        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }

        /// <summary>
        /// With no linker set, all data passes. Otherwise the linker receives e.Data. An invalid
        /// result copies its message into the args, and a valid one leaves the args untouched.
        /// </summary>
        internal void ValidatingData(object sender, ValidationEventArgs e)
        {
            if (m_validationAction == null)
                return;

            var result = m_validationAction.Execute(e.Data);

            if (!result.IsValid)
                e.SetError(result.MsgError);
        }

        public IFunctionLinker<object, ValidationResultInfo> ValidationLinker
        {
            get
            {
                return m_validationAction;
            }
            set
            {
                m_validationAction = value;
            }
        }
    }
}
