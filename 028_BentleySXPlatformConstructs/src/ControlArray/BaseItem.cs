using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// BaseItem represents rendering of an item <para /> You utilize this class when
    /// programmatically creating Spreadsheet views. Inherited Classes use Properties to
    /// control the unique behaviors for individual Spreadsheet display cells. <para>Accessibility:
    /// public</para>
    /// </summary>
    public abstract class BaseItem : Notifier
    {
        /// <summary>
        /// Abstract method for EditorType that must be use to render BaseItem.
        /// </summary>
        /// <returns>Type of editor</returns>
        protected abstract EditorType GetEditorType();

        /// <summary>
        /// The type of the Item <para>Default property: Empty</para>
        /// </summary>
        public EditorType EditorType => GetEditorType();

        /// <summary>
        /// The item hint <para>Default property: Empty</para>
        /// </summary>
        public string Hint { get; set; }
       
        /// <summary>
        /// The item caption. <para>Default property: Empty</para>
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The commmand name. <para>Default property: Empty</para>
        /// </summary>
        public string CommandName { get; set; }

        /// <summary>
        /// The width of the item in pixels. <para>Default property: 0</para>
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The height of the item in pixels. <para>Default property: 0</para>
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Visible when the value is true. <para>Default property: True</para>
        /// </summary>
        public IPropertyLinker<bool> IsVisible { get; set; }

        /// <summary>
        /// Enabled when the value is true. <para>Default property: True</para>
        /// </summary>
        public IPropertyLinker<bool> IsEnabled { get; set; }

        /// <summary>
        /// Undefined when the value is true. <para>Default property: False</para>
        /// </summary>
        public IPropertyLinker<bool> IsUndefined { get; set; }

        /// <summary>
        /// Gets or sets the class or method behaviour when their selection is changed/> 
        /// </summary>
        public FocusBehaviour FocusBehaviour { get; set; }

        /// <summary>
        /// Gets or sets the flag to invalidate the items of their selection is changed
        /// </summary>
        /// <remarks>
        /// ***For Internal Use Only***
        /// </remarks>
        public bool InvalidateItems { get; set; }
    }
}
