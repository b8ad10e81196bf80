/*
 * Tests SectionRecordset as a cursor over a query on a SectionDataset: adding, editing, finding,
 * requerying, deleting and moving between records. Build opens a new temporary database, creates
 * table W and adds each row through the record set. The order is AddNew or Edit, then
 * SetFieldValue by column index, then Update. Each test disposes the record set through using.
 */
using System.IO;
using Bentley.Staad;
using Bentley.Staad.SectionDbInterface.Data;
using Xunit;

namespace Tests.SectionDbInterfaceTests
{
    public class SectionRecordsetTests
    {
        /// <summary>A section database built as the start builds it: the table, then rows added through the record set.</summary>
        private static SectionRecordset Build(params object[][] rows)
        {
            var dataset = new SectionDataset();
            // GetTempFileName creates an empty file, which the dataset opens as the database.
            dataset.Open(Path.GetTempFileName());
            dataset.Execute("CREATE TABLE W (Name TEXT NOT NULL, D REAL)", 0);
            var records = new SectionRecordset(dataset, "", "");
            records.Open(2, "SELECT * FROM W", 0);
            foreach (object[] row in rows)
            {
                records.AddNew();
                // Only a row's first two items are used, for Name and D. A row with fewer items
                // throws before Update.
                records.SetFieldValue(0, row[0]);
                records.SetFieldValue(1, row[1]);
                records.Update();
            }
            return records;
        }

        [Fact]
        public void RecordIsFoundEditedAndReadBack()
        {
            using (var records = Build(new object[] { "W10X12", 9.87 }, new object[] { "W12X26", 12.2 }, new object[] { "W14X30", 13.8 }))
            {
                Assert.Equal(3, records.GetRecordCount());
                // The field info keeps the column's full definition from CREATE TABLE, including
                // NOT NULL.
                Assert.Equal("Name TEXT NOT NULL", records.GetFieldInfo("Name").GetSqlColumnDef());
                Assert.True(records.FindFirst("Name = 'W12X26'"));
                records.Edit();
                records.SetFieldValue(1, 12.5);
                records.Update();

                // Requery with an empty filter and sort re-reads the table, so the edit made above
                // is what is found next.
                records.Requery("", "");
                // The rows hold D = 9.87, 12.5 and 13.8. The first match is W12X26 and the next is
                // W14X30; after that FindNext finds nothing.
                Assert.True(records.FindFirst("D > 10"));
                Assert.Equal("W12X26", records.GetFieldValue(0));
                Assert.Equal(12.5, records.GetFieldValue(1));
                Assert.True(records.FindNext("D > 10"));
                Assert.Equal("W14X30", records.GetFieldValue(0));
                Assert.False(records.FindNext("D > 10"));
            }
        }

        [Fact]
        public void ColumnsOfAJoinedQueryKeepTheirSqlTypes()
        {
            using (var records = Build(new object[] { "W10X12", 9.87 }))
            {
                // Reopening on a self-join still reports each column's SQL type, but without the
                // table's NOT NULL.
                records.Open(2, "SELECT W.Name, W.D FROM W JOIN W AS V ON W.Name = V.Name", 0);
                Assert.Equal("Name TEXT", records.GetFieldInfo("Name").GetSqlColumnDef());
                Assert.Equal("D REAL", records.GetFieldInfo("D").GetSqlColumnDef());
            }
        }

        [Fact]
        public void FindInASortedRecordSetMakesTheMatchCurrent()
        {
            using (var records = Build(new object[] { "W10X12", 9.87 }, new object[] { "W12X26", 12.2 }, new object[] { "W14X30", 13.8 }))
            {
                // Sorted by D descending, the order is W14X30, W12X26, W10X12, so the match is the
                // last row and FindFirst must move there.
                records.Requery("", "D DESC");
                Assert.True(records.FindFirst("Name = 'W10X12'"));
                Assert.Equal("W10X12", records.GetFieldValue(0));
                // An edit that changes nothing writes nothing.
                records.Edit();
                // Update after an Edit with no field changes still succeeds and leaves the current
                // record in place.
                records.Update();
                Assert.Equal("W10X12", records.GetFieldValue(0));
                // A requery that finds nothing leaves no current record.
                records.Requery("D > 100", "");
                // No row has D above 100, so the cursor is both past the end and before the start.
                Assert.True(records.IsEOF() && records.IsBOF());
            }
        }

        [Fact]
        public void DeletedRecordLeavesTheDatabase()
        {
            using (var records = Build(new object[] { "W10X12", 9.87 }, new object[] { "W12X26", 12.2 }))
            {
                records.MoveFirst();
                records.Delete();
                records.Requery("", "");
                Assert.Equal(1, records.GetRecordCount());
                // After the requery the one remaining row is current.
                Assert.Equal("W12X26", records.GetFieldValue(0));
            }
        }

        [Fact]
        public void MovesStopAtTheEndsAndMisuseThrows()
        {
            using (var records = Build(new object[] { "W10X12", 9.87 }, new object[] { "W12X26", 12.2 }))
            {
                records.MoveLast();
                // MoveNext past the last row leaves EOF set, and reading a field there throws.
                records.MoveNext();
                Assert.True(records.IsEOF());
                Assert.Throws<SectionDbInterfaceException>(() => records.GetFieldValue(0));
                records.MovePrev();
                // With two rows, MovePrev from EOF returns to the last row, at absolute position
                // 1, so positions count from 0.
                Assert.Equal(1, records.GetAbsolutePosition());
                records.MoveFirst();
                records.MovePrev();
                Assert.True(records.IsBOF());

                records.MoveFirst();
                // Update with no AddNew or Edit pending throws.
                Assert.Throws<SectionDbInterfaceException>(() => records.Update());
                Assert.Throws<SectionDbInterfaceException>(() => records.GetFieldInfo("Weight"));
            }
            // A record set on a dataset that was never opened throws on Open.
            Assert.Throws<SectionDbInterfaceException>(() => new SectionRecordset(new SectionDataset(), "", "").Open(2, "SELECT * FROM W", 0));
        }
    }
}
