namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// An edit with without editing restrictions allows string values to be entered.
    /// </summary>
    public class StringEditBoxItem : EditBoxItem<string>
    {
        /// <inheritdoc />
        public override EditorDataType EditorDataType => EditorDataType.String;
    }
}
