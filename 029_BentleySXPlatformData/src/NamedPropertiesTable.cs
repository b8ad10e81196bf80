using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    // A kind of "Basca" properties set that does not require central element definitions management other than
    // a global definition of "MicroStation Drawing Element Enumeration"
    public class NamedPropertiesTable
    {
        // Field names
        private const string COLUMN_ELEMENT_NAME = "ElementName";
        private const string COLUMN_PROPERTIES = "Properties";

        private readonly Table m_data;
        private readonly DataColumn<string> m_uiElementName;
        private readonly PropertySetColumn m_properties;

        private object GetPropertiesRow(string ElementName)
        {
            // Names are compared ignoring case and culture, so "Door" and "DOOR" reach the same
            // row.
            var rows = m_uiElementName.Find(ElementName);

            // Only the first match is used; the setter reuses an existing row, so each name should
            // have one row.
            foreach (var r in rows)
                return r;

            // Object is returned so that null can mean "no row", since Guid is a value type.
            return null;
        }
        // Retrieve all properties values
        private IPropertySet GetProperties(string ElementName)
        {
            // Get the guid for the row that wraps a key (element name) and value (IPropertySet)
            object rguid = GetPropertiesRow(ElementName);

            // Return the row if available, Return an empty set otherwise
            if (rguid != null)
            return m_properties[(Guid)rguid];
            else
                return PropertySet.Empty;
        }

        // Constructors
        public NamedPropertiesTable(string name, Guid guid, IConversor conversor, IEnumerable<IConversor> converters = null)
        {
            m_data = new Table(name, guid);
            m_data.AddConverters(converters);
            // This comparer makes element name lookups case-insensitive.
            m_uiElementName = m_data.AddColumn<string>(COLUMN_ELEMENT_NAME, StringComparer.InvariantCultureIgnoreCase);
            m_properties = m_data.AddPropertySetColumn(COLUMN_PROPERTIES, conversor);
        }

        public IPropertySet this[string elementName]
        {
            get { return GetProperties(elementName); }
            set
            {
                object rguid = GetPropertiesRow(elementName);
                Guid guid;
                if (rguid == null)
                    guid = m_data.Append();
                else
                    guid = (Guid)rguid;


                // The name is written back on existing rows too, so the stored spelling follows
                // the last assignment.
                m_uiElementName[guid] = elementName;
                m_properties[guid] = value;
            }
        }

        // Import and export I/O interface
        public RawData RawData
        {
            get
            {
                return RawDataHandler.ExtractFrom(m_data);
            }
            set
            {
                RawDataHandler.AssignTo(m_data, value);
            }

        }

        public string Name
        {
            get { return m_data.Name; }
        }

        public Guid Guid
        {
            get { return m_data.Guid; }
        }
    }
}
