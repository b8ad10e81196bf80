/*
 * Tree item for a string property, linked through LinkedText, with a flag that switches on
 * multi-line editing.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyStringDataItem : PropertyBaseItem
    {
        public PropertyStringDataItem(string property)
            : base(property)
        {
        }

        public IPropertyLinker<string> LinkedText { get; set; }

        public bool IsMultiline { get; set; }
    }
}
