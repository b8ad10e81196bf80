/*
 * Tree item for a bool property; the value is reached through the LinkedValue linker.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyBoolDataItem : PropertyBaseItem
    {
        public PropertyBoolDataItem(string property)
            : base(property)
        {
        }

        public IPropertyLinker<bool> LinkedValue { get; set; }
    }
}
