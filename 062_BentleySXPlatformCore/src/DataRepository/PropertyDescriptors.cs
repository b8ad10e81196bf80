using System.Collections.Generic;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>The type of a stored value.</summary>
    public enum DataValueType
    {
        Double,
        Int,
        Bool,
        String,
        Quantity
    }

    /// <summary>
    /// One stored property of an object: a value of a type, or a table whose columns are
    /// described by Columns (null for a value).
    /// </summary>
    public interface IPropertyDescriptor
    {
        string Name { get; }

        DataValueType Type { get; }

        IPropertyDescriptor[] Columns { get; }
    }

    public delegate void TableDescriptorDelegate(TableDescriptor descriptor);

    /// <summary>Collects the columns of a table.</summary>
    public class TableDescriptor
    {
        private readonly List<IPropertyDescriptor> m_columns = new List<IPropertyDescriptor>();

        public void AddColumn(string name, DataValueType type)
        {
            m_columns.Add(new ValueDescriptor(name, type));
        }

        internal IPropertyDescriptor[] Columns
        {
            get { return m_columns.ToArray(); }
        }
    }

    /// <summary>Collects the stored properties of a class.</summary>
    public class PropertyDescriptorCollector
    {
        private readonly List<IPropertyDescriptor> m_items = new List<IPropertyDescriptor>();

        public void Add(string name, DataValueType type)
        {
            m_items.Add(new ValueDescriptor(name, type));
        }

        /// <summary>Adds a table; describe is run for its columns when they are first asked for.</summary>
        public void AddTable(string name, TableDescriptorDelegate describe)
        {
            m_items.Add(new TablePropertyDescriptor(name, describe));
        }

        public IPropertyDescriptor[] Items
        {
            get { return m_items.ToArray(); }
        }
    }

    internal class ValueDescriptor : IPropertyDescriptor
    {
        public ValueDescriptor(string name, DataValueType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public DataValueType Type { get; private set; }

        public IPropertyDescriptor[] Columns
        {
            get { return null; }
        }
    }

    internal class TablePropertyDescriptor : IPropertyDescriptor
    {
        private readonly TableDescriptorDelegate m_describe;
        private IPropertyDescriptor[] m_columns;

        public TablePropertyDescriptor(string name, TableDescriptorDelegate describe)
        {
            Name = name;
            m_describe = describe;
        }

        public string Name { get; private set; }

        /// <summary>A table's own value is its row count.</summary>
        public DataValueType Type
        {
            get { return DataValueType.Int; }
        }

        public IPropertyDescriptor[] Columns
        {
            get
            {
                if (m_columns == null)
                {
                    var table = new TableDescriptor();
                    m_describe(table);
                    m_columns = table.Columns;
                }
                return m_columns;
            }
        }
    }
}
