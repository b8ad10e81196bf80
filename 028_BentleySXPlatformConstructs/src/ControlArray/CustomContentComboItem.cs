using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Creates item with a button and editor affiliated to it.
    /// </summary>
    public abstract class CustomContentComboItem : BaseItem
    {
        /// <summary>
        /// Gets type of the content (e.g. Worksheet)
        /// </summary>
        public abstract CustomComboContentType ContentType { get; }

        /// <summary>
        /// Gets or sets structure of the ControlArray included in the editor.
        /// </summary>
        public ControlArrayStructure ControlArrayStructure { get; set; }

        /// <summary>
        /// Gets or sets the caption of the OK button
        /// </summary>
        public string OkCaption { get; set; }

        /// <summary>
        /// Gets or sets the caption of the CANCEL button
        /// </summary>
        public string CancelCaption { get; set; }

        /// <summary>
        /// Gets or sets the editor caption
        /// </summary>
        public string EditorCaption { get; set; }

        /// <summary>
        /// Gets or sets an object implementing <seealso cref="IMethodLinker" />
        /// interface that is defining an action performed when the user clicks the OK button.
        /// </summary>
        public IMethodLinker OKAction { get; set; }

        /// <summary>
        /// Gets or sets an object implementing <seealso cref="IMethodLinker" />
        /// interface that is defining an action performed when the user clicks the CANCEL button. <para>Default: The custom content combo is closed.</para>
        /// </summary>
        public IMethodLinker CancelAction { get; set; }

        /// <summary>
        /// Gets or sets an object implementing <seealso cref="IFunctionLinker{TInput, TResult}" />
        /// interface that is defining a function to return if the value is valid.
        /// </summary>
        public IFunctionLinker<object, ValidationResultInfo> ValidationHandler { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Every custom content combo reports the same editor type; subclasses tell their
            // content apart only through ContentType.
            return EditorType.CustomContentCombo;
        }
    }
}
