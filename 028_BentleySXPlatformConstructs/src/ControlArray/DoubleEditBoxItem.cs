namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// An editbox with editing restrictions allows double values to be entered.
    /// </summary>
    public class DoubleEditBoxItem : EditBoxItem<double>
    {
        /// <inheritdoc />
        public override EditorDataType EditorDataType => EditorDataType.Double;
    }
}
