/*
 * Tree item that groups child items under a caption. The array is stored and returned as given,
 * not copied.
 */
namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyGroupItem : PropertyBaseItem
    {
        readonly PropertyBaseItem[] m_items;

        public PropertyGroupItem(string caption, PropertyBaseItem[] items)
            :base(caption)
        {
            m_items = items;
        }

        public PropertyBaseItem[] Items
        {
            get { return m_items; }
        }
    }
}
