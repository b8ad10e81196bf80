using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core
{
    /// <summary>A table of rows (the loads of a connection).</summary>
    public interface ISpreadSheetData
    {
        int Count { get; }

        void Clear();
    }

    /// <summary>The cells of one column of a table, by row.</summary>
    public interface IQuantityColumn
    {
        Quantity this[int row] { get; set; }
    }

    public interface IDoubleColumn
    {
        double this[int row] { get; set; }
    }

    public interface IIntColumn
    {
        int this[int row] { get; set; }
    }

    public interface IStringColumn
    {
        string this[int row] { get; set; }
    }

    public interface IBoolColumn
    {
        bool this[int row] { get; set; }
    }
}

namespace Bentley.SXPlatform.Core
{
    /// <summary>A column whose cells are read and written through the table's own row accessors.</summary>
    public class CQuantityColumn : IQuantityColumn
    {
        private readonly System.Func<int, Quantity> m_get;
        private readonly System.Action<int, Quantity> m_set;

        public CQuantityColumn(System.Func<int, Quantity> get, System.Action<int, Quantity> set)
        {
            m_get = get;
            m_set = set;
        }

        public Quantity this[int row] { get { return m_get(row); } set { m_set(row, value); } }
    }

    public class CDoubleColumn : IDoubleColumn
    {
        private readonly System.Func<int, double> m_get;
        private readonly System.Action<int, double> m_set;

        public CDoubleColumn(System.Func<int, double> get, System.Action<int, double> set)
        {
            m_get = get;
            m_set = set;
        }

        public double this[int row] { get { return m_get(row); } set { m_set(row, value); } }
    }

    public class CIntColumn : IIntColumn
    {
        private readonly System.Func<int, int> m_get;
        private readonly System.Action<int, int> m_set;

        public CIntColumn(System.Func<int, int> get, System.Action<int, int> set)
        {
            m_get = get;
            m_set = set;
        }

        public int this[int row] { get { return m_get(row); } set { m_set(row, value); } }
    }

    public class CStringColumn : IStringColumn
    {
        private readonly System.Func<int, string> m_get;
        private readonly System.Action<int, string> m_set;

        public CStringColumn(System.Func<int, string> get, System.Action<int, string> set)
        {
            m_get = get;
            m_set = set;
        }

        public string this[int row] { get { return m_get(row); } set { m_set(row, value); } }
    }

    /// <summary>
    /// A named table of records, a row each; a new row is a record of the table's own kind
    /// (CreateRecord). The cells of a row are the read-write properties of the record type T.
    /// </summary>
    public abstract class SpreadSheetData<T> : ISpreadSheetData, System.Collections.Generic.IEnumerable<T> where T : class
    {
        private readonly System.Collections.Generic.List<T> m_records = new System.Collections.Generic.List<T>();

        protected SpreadSheetData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        protected abstract T CreateRecord();

        public int Count { get { return m_records.Count; } }

        public T this[int row] { get { return m_records[row]; } }

        /// <summary>The rows, in order; setting it replaces every row with the records given.</summary>
        public T[] Data
        {
            get { return m_records.ToArray(); }
            set
            {
                m_records.Clear();
                m_records.AddRange(value);
            }
        }

        /// <summary>Adds a new record at the end and returns its row.</summary>
        public int Append()
        {
            m_records.Add(CreateRecord());
            return m_records.Count - 1;
        }

        public void Clear()
        {
            m_records.Clear();
        }

        /// <summary>The read-write properties of T: the table's cells.</summary>
        public static System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> Cells()
        {
            foreach (var property in typeof(T).GetProperties())
                if (property.CanRead && property.CanWrite)
                    yield return property;
        }

        /// <summary>Makes the target's rows new records holding the values of this table's rows.</summary>
        public void CopyDataTo(SpreadSheetData<T> target)
        {
            target.Clear();
            foreach (var record in m_records)
            {
                var copy = target[target.Append()];
                foreach (var cell in Cells())
                    cell.SetValue(copy, cell.GetValue(record, null), null);
            }
        }

        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            return m_records.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_records.GetEnumerator();
        }
    }
}
