using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Edit box is UI Item which allows users to input and edit the single-line text.
    /// </summary>
    /// <typeparam name="T">Type of value displayed in the edit box.</typeparam>
    public abstract class EditBoxItem<T> : BaseItem, IEditBoxItem
    {
        /// <summary>
        /// A fixed width of 37 device-independent units, with no dependence on T or on the content.
        /// </summary>
        private double GetDefaultControlWidth() => 37d;

        /// <inheritdoc />
        public abstract EditorDataType EditorDataType { get; }

        /// <summary>
        /// Flag to indicate that the value can be edited or not. <para>Default property:
        /// False</para>
        /// </summary>
        public IPropertyLinker<bool> IsReadOnly { get; set; }

        /// <summary>
        /// An object implementing <seealso cref="IPropertyLinker{T}" />
        /// interface that defines the property that represents the text in the edit box.
        /// </summary>
        public IPropertyLinker<T> LinkedText { get; set; }
        
        /// <summary>
        /// Flag to indicate if width should be calculated with text wrapping in mind <para>Default property: False</para>
        /// </summary>
        public bool ConsiderTextWrapping { get; set; }

        /// <inheritdoc />
        protected override EditorType GetEditorType() => EditorType.EditBox;

        /// <inheritdoc />
        public bool HasError => false;
    }
}
