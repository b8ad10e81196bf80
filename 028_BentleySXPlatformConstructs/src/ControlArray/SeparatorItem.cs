namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// SeparatorItem Item provides spliter tool to put apart different groups of items.
    /// </summary>
    internal class SeparatorItem : BaseItem
    {
        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // Internal, so only this library adds separators; the item carries no data.
            return EditorType.Separator;
        }
    }
}
