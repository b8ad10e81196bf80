/*
 * Tree item for a Quantity property. Besides the value linker, it keeps the example quantity
 * passed at construction, which cannot change afterwards.
 */
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyQuantityDataItem : PropertyBaseItem
    {
        private readonly Quantity m_exampleValue;
        public PropertyQuantityDataItem(string property, Quantity exampleValue) : base(property)
        {
            m_exampleValue = exampleValue;
        }

        public IPropertyLinker<Quantity> LinkedText { get; set; }
        public Quantity ExampleValue { get { return m_exampleValue; } }
    }
}
