namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Label item which enables user to enter, edit, and view a value.
    /// </summary>
    public class LabelItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{T}" />
        /// interface which defines the property that represents the string value represented by this textbox. <para>Default property:
        /// Empty</para>
        /// </summary>
        public IPropertyLinker<string> LinkedText { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // The text is linked as a string, with no typed editing of the kind the edit box items
            // provide.
            return EditorType.Label;
        }
    }
}
