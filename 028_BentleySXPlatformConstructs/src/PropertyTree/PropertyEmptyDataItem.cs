/*
 * Tree item that carries only a caption and has no linked value.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
   public class PropertyEmptyDataItem : PropertyBaseItem
    {
        public PropertyEmptyDataItem(string property)
            : base(property)
        {
        }
    }
}
