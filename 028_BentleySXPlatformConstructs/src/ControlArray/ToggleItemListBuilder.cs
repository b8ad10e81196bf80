using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Core;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// <para>Creates IEnumerable&lt;ToggleMenuItem&gt;</para>
    /// <para>Specification of required and optional attributes in addition to <see cref="ControlArrayItemAttribute">attributes</see></para>
    /// </summary>
    /// <para>
    /// <table border="1">
    /// <tr>
    /// <th>Attribute</th>
    /// <th align="center">Target</th>
    /// <th>Required</th>
    /// </tr>
    /// <tr>
    /// <td>ControlArrayToggleMenuItemAttribute</td>
    /// <td>Property</td>
    /// <td>Yes</td>
    /// </tr>
    /// </table>
    /// </para>
    internal class ToggleItemListBuilder
    {
        /// <summary>
        /// The builder reads toggle properties from this object and subscribes the items it creates
        /// to its notifications.
        /// </summary>
        private object m_source;

        /// <summary>
        /// The list is created in the constructor, so Items is never null and is empty when no
        /// property carries the attribute.
        /// </summary>
        private List<ToggleMenuItem> m_items;

        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<ControlArrayToggleMenuItemAttribute>())
            {
                var attribute = propertyInfo.Reader.Attribute<ControlArrayToggleMenuItemAttribute>();

                // Built from the raw getter and setter, so each item reads and writes the source's
                // bool property directly.
                var linkedValue = new PropertyLinker<bool>(m_source, propertyInfo.Data.Getter, propertyInfo.Data.Setter);
                var toggleMenuItem = new ToggleMenuItem(linkedValue, attribute.Caption);

                // Sources that are not Notifier instances still give items, but those items get no
                // change notifications.
                Notifier notifier = m_source as Notifier;
                if(notifier != null)
                {
                    // The source keeps a reference to every item through this subscription, and
                    // nothing shown ever removes it.
                    notifier.NotifyHandler += toggleMenuItem.NotifyChange;
                }

                // Items keep the order in which the reflection reader reports the properties.
                m_items.Add(toggleMenuItem);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToggleItemListBuilder" /> class.
        /// </summary>
        /// <param name="source">Source object</param>
        public ToggleItemListBuilder(object source)
        {
            // The source is not null-checked; Read throws when it calls GetType on a null source.
            m_source = source;
            m_items = new List<ToggleMenuItem>();
        }

        /// <summary>
        /// Reads attributes
        /// </summary>
        public void Read()
        {
            // Calling Read a second time adds duplicate items and subscribes them again, because
            // m_items is never cleared.
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            reader.ReadAttributesProperties(ReadProperties);
        }

        /// <summary>
        /// Gets <seealso cref="System.Collections.Generic.IEnumerable{T}" /> that is built from
        /// <seealso cref="System.Collections.Generic.IEnumerable{T}" />.
        /// </summary>
        public IEnumerable<ToggleMenuItem> Items => m_items;
    }
}
