using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.SXPlatform.Data;

namespace Start.Commands
{
    /// <summary>029 Platform data store: rows read from a file into a table, a filtered query, a delete that is undone, a snapshot saved and loaded back.</summary>
    public static class Part029
    {
        public const string Usage = "FILE COLUMN=VALUE SNAPSHOT   (FILE: 'table NAME COLUMN:TYPE...' with TYPE string, double, int or bool, then a line of values a row;"
            + " COLUMN=VALUE the query, VALUE not the column's default; SNAPSHOT the binary file written)   e.g. 029 000_Start/examples/members.txt Section=W12X26 /tmp/members.snap";

        /// <summary>The host's collection over a table: one plain object a row.</summary>
        private class Rows : ObjectCollection<ObjectItem>
        {
            public readonly Dictionary<string, Func<string, IEnumerable<Guid>>> Find = new Dictionary<string, Func<string, IEnumerable<Guid>>>();
            public readonly List<Func<Guid, string>> Cells = new List<Func<Guid, string>>();

            public Rows(Table table, string[] columns, ITransactionStack transactions) : base(table, transactions, null)
            {
                foreach (string[] c in columns.Select(c => c.Split(':')))
                {
                    if (c[1] == "string") Add<string>(table, c[0]);
                    else if (c[1] == "double") Add<double>(table, c[0]);
                    else if (c[1] == "int") Add<int>(table, c[0]);
                    else Add<bool>(table, c[0]);
                }
            }

            private void Add<T>(Table table, string name)
            {
                // Each column is indexed; the query value is read with the column's own conversor.
                DataColumn<T> column = table.AddColumn<T>(name, new ColumnIndexer<T>(name, table.RowSet, null, default(T)));
                Find[name] = text => column.Find((T)column.Conversor.Unbox(text));
                Cells.Add(row => name + "=" + column[row]);
            }

            protected override ObjectItem CreateObject(Guid guid, int id)
            {
                return new ObjectItem(guid, id);
            }

            public void Print(string title, IEnumerable<ObjectItem> rows)
            {
                Console.WriteLine(title);
                foreach (ObjectItem row in rows)
                    Console.WriteLine("  {0}: {1}", row.ID, string.Join(" ", Cells.Select(cell => cell(row.Guid))));
            }
        }

        private static readonly Dictionary<string, ColumnDataType> Types = new Dictionary<string, ColumnDataType>
        {
            { "string", ColumnDataType.StringColumn }, { "double", ColumnDataType.DoubleColumn }, { "int", ColumnDataType.IntegerColumn }, { "bool", ColumnDataType.BooleanColumn }
        };

        public static int Run(string[] args)
        {
            // The file becomes a snapshot of text cells that the table's columns read with their conversors.
            string[][] lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            string[] columns = lines[0].Skip(2).ToArray();
            var cells = new object[lines.Length - 1, columns.Length];
            for (int row = 1; row < lines.Length; row++)
                for (int column = 0; column < columns.Length; column++)
                    cells[row - 1, column] = lines[row][column];
            var file = new RawData(new TableInfo(lines[0][1], Guid.NewGuid()),
                columns.Select(c => new ColumnInfo(c.Split(':')[0], Types[c.Split(':')[1]])).ToArray(),
                Enumerable.Range(1, lines.Length - 1).Select(id => new RowInfo(Guid.NewGuid(), id)).ToArray(), cells);

            var transactions = new TransactionStack();
            var table = new Table(file.TableInfo.Title, file.TableInfo.Guid, transactions);
            var rows = new Rows(table, columns, transactions);
            rows.RawData = file;
            rows.Print(string.Format("read {0} rows into table {1} ({2}):", rows.Count, rows.CollectionName, string.Join(" ", columns)), rows);

            // The query: the rows the column's index finds are selected, the others hidden.
            string[] query = args[1].Split(new[] { '=' }, 2);
            var filters = new FilteredObjectCollectionSet();
            IObjectCollectionFilter<Rows, ObjectItem> filter = filters.Add<Rows, ObjectItem>(rows);
            filter.Select(rows.Find[query[0]](query[1]));
            filter.HideUnselected();
            rows.Print(string.Format("query {0}: {1} selected, {2} hidden; active:", args[1], filter.SelectedCount, filter.HiddenCount), filter.Active);

            // The transaction: the selected rows deleted in one step, then undone.
            filter.DeleteSelected();
            rows.Print(string.Format("transaction: the selected rows deleted, {0} left:", rows.Count), rows);
            transactions.Undo();
            rows.Print(string.Format("undone, {0} rows:", rows.Count), rows);

            // The snapshot: saved to the binary file and loaded back into a new table of the same columns.
            using (var writer = new RawDataBinaryFileWriter(args[2]))
                writer.Write(rows.RawData);
            var loaded = new Rows(new Table(table.Name, table.Guid), columns, null);
            using (var reader = new RawDataBinaryFileReader(args[2]))
                loaded.RawData = reader.Read(table.Guid);
            loaded.Print(string.Format("snapshot {0} loaded into a new table: {1} rows, {2}:", args[2], loaded.Count,
                loaded.Equals(rows) ? "the same values" : "different values"), loaded);
            return 0;
        }
    }
}
