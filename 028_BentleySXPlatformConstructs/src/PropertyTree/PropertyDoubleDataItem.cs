/*
 * Tree item for a double property; the value is reached through the LinkedText linker.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyDoubleDataItem : PropertyBaseItem
    {
        public PropertyDoubleDataItem(string property)
            : base(property)
        {
        }

        public IPropertyLinker<double> LinkedText { get; set; }
    }
}
