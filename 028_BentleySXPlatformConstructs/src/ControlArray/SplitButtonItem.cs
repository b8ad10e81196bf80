namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Provides the toggle split button.
    /// </summary>
    public class SplitButtonItem : BaseItem
    {
        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{bool}" />
        /// interface which defines the property that represents the boolean value represented by the checkbox. <para>Default property:
        /// False</para>
        /// </summary>
        public IPropertyLinker<bool> LinkedValue{ get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{bool}" />
        /// interface which defines the property that represents the boolean value which
        /// opens dropdown list when it is pressed. Only one toggle menu item can have this
        /// Linker. <para>Default property: False</para>
        /// </summary>
        public IPropertyLinker<bool> IsContextOpen { get; set; }

        /// <summary>
        /// Gets or sets the structure of the <seealso cref="SplitButtonItem" />
        /// </summary>
        public SplitButtonStructure Content { get; set; }

        /// <summary>
        /// Gets or sets the icon descriptor for the <see cref="SplitButtonItem" />. <para>Default property: NULL</para>
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// Gets or sets the button behavior of the <seealso cref="SplitButtonItem" />
        /// </summary>
        public ButtonBehaviorType ButtonBehaviorType { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // The title and menu entries are in Content, and the main toggle state is in
            // LinkedValue.
            return EditorType.SplitButton;
        }
    }
}
