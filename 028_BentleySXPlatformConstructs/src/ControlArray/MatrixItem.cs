using Bentley.SXPlatform.Constructs.MatrixToolbar;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Describes a matrix toggle-buttom
    /// </summary>
    public class MatrixItem : BaseItem
    {
        /// <summary>
        /// Toggle value linker.
        /// </summary>
        public IPropertyLinker<bool> LinkedValue { get; set; }

        /// <summary>
        /// The matrix content to be displayed or selected.
        /// </summary>
        public MatrixStructure Content { get; set; }

        /// <summary>
        /// The icon to be displayed on the button face.
        /// </summary>
        public IconDescriptor Icon { get; set; }

        /// <summary>
        /// The editor kind is fixed, so every MatrixItem is shown as a matrix button whatever its
        /// Content or Icon holds.
        /// </summary>
        protected override EditorType GetEditorType()
        {
            return EditorType.MatrixButton;
        }
    }
}
