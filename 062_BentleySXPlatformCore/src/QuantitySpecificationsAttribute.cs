using System;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// Marks a Quantity property with the kind of quantity it holds: a data type, whose display
    /// units are read when the example is asked for, or an example in the persistence form
    /// ("16 kp in-2"). Editors read the example to know the units of the value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class QuantitySpecificationsAttribute : Attribute
    {
        private readonly DataType m_dataType;
        private readonly string m_example;
        private readonly bool m_showUnits;

        public QuantitySpecificationsAttribute(DataType dataType)
            : this(dataType, true)
        {
        }

        public QuantitySpecificationsAttribute(DataType dataType, bool showUnits)
        {
            m_dataType = dataType;
            m_showUnits = showUnits;
        }

        public QuantitySpecificationsAttribute(string example)
        {
            m_example = example;
            m_showUnits = true;
        }

        /// <summary>A zero of the data type in its display units, or the example given.</summary>
        public Quantity ExampleValue
        {
            get { return m_example == null ? 0.0.FromDataType(m_dataType) : Quantity.ParsePersistenceString(m_example); }
        }

        /// <summary>Whether an editor shows the unit text beside the value.</summary>
        public bool ShowUnits
        {
            get { return m_showUnits; }
        }
    }
}
