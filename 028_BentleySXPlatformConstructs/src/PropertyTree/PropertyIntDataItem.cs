/*
 * Tree item for an int property; the value is reached through the LinkedText linker.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyIntDataItem : PropertyBaseItem
    {
        public PropertyIntDataItem(string property)
            : base(property)
        {
        }

        public IPropertyLinker<int> LinkedText { get; set; }
    }
}
