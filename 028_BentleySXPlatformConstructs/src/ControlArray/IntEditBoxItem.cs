namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// An editbox with editing restrictions allows integer values to be entered.
    /// </summary>
    public class IntEditBoxItem : EditBoxItem<int>
    {
        /// <inheritdoc />
        public override EditorDataType EditorDataType => EditorDataType.Integer;
    }
}
