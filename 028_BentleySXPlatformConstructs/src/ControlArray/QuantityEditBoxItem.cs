using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// An editbox with editing restrictions allows structural quantity values to be entered.
    /// </summary>
    public class QuantityEditBoxItem : EditBoxItem<Quantity>
    {
        /// <inheritdoc />
        public override EditorDataType EditorDataType => EditorDataType.Quantity;

        /// <summary>
        /// Gets or sets an example value to show in tooltip. <para>Default property:
        /// Empty.</para>
        /// </summary>
        /// <value>
        /// The example.
        /// </value>
        public Quantity ExampleValue { get; set; }
    }
}
