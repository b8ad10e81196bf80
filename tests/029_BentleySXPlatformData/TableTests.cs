/*
 * Checks Table: cascade deletes that follow the reference types with undo and redo, unique
 * indexes, a linked unique index through TableLink, CopyFrom and Equals, and ID changes through
 * RowsHandler. Tables given the same TransactionStack record their changes on it, so one Undo
 * reverses a whole cascading delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformDataTests
{
    public class TableTests
    {
        [Fact]
        public void CascadeDeleteFollowsTheReferenceTypesAndIsUndoneInOneStep()
        {
            var transactions = new TransactionStack();
            var targets = new Table("Targets", transactions);
            var size = targets.AddColumn<double>("Size");
            Guid a = targets.Append(), b = targets.Append(), c = targets.Append();
            size[a] = 1; size[b] = 2; size[c] = 3;
            var parts = new Table("Parts", transactions);
            // The strong reference is indexed by Guid, with Guid.Empty as its empty value, so the
            // parts owning a deleted target can be found and deleted.
            var owner = parts.AddReferenceColumn("Owner", targets, ReferenceType.Strong, new ColumnIndexer<Guid>("Owner", parts.RowSet, null, Guid.Empty));
            Guid p1 = parts.Append(), p2 = parts.Append();
            owner[p1] = a; owner[p2] = b;
            var notes = new Table("Notes", transactions);
            var about = notes.AddReferenceColumn("About", targets, ReferenceType.Weak);
            Guid n1 = notes.Append();
            about[n1] = a;
            var locks = new Table("Locks", transactions);
            // A tied reference to c keeps c from being deleted, so Delete(a, c) removes a and p1,
            // clears n1 and leaves c.
            var holds = locks.AddReferenceColumn("Holds", targets, ReferenceType.Tied);
            holds[locks.Append()] = c;

            targets.Delete(new[] { a, c });

            Assert.Equal(new[] { b, c }, targets.RowSet.ToArray());
            Assert.Equal(new[] { p2 }, parts.RowSet.ToArray());
            Assert.Equal(Guid.Empty, about[n1]);

            Assert.True(transactions.Undo());
            Assert.Equal(new[] { a, b, c }, targets.RowSet.ToArray());
            // Indexing the table with a Guid gives the row's ID, so the restored rows keep IDs 1,
            // 2 and 3.
            Assert.Equal(new[] { 1, 2, 3 }, targets.RowSet.Select(row => targets[row]));
            Assert.Equal(1, size[a]);
            Assert.Equal(new[] { p1, p2 }, parts.RowSet.ToArray());
            Assert.Equal(a, owner[p1]);
            Assert.Equal(a, about[n1]);

            Assert.True(transactions.Redo());
            Assert.Equal(new[] { b, c }, targets.RowSet.ToArray());
        }

        [Fact]
        public void UniqueIndexRefusesASecondRowAndFindSkipsDeletedRows()
        {
            var table = new Table("T");
            var name = table.AddColumn<string>("Name", new ColumnIndexer<string>("Name", table.RowSet, null, null, IndexerType.UniqueReference));
            var length = table.AddColumn<double>("Length");
            Guid first = table.Append(), second = table.Append(), third = table.Append();
            name[first] = "A";
            length[first] = 2; length[second] = 2; length[third] = 5;

            // The unique index refuses a second row holding A.
            Assert.Throws<ArgumentException>(() => name[second] = "A");
            Assert.Equal(new[] { first }, name.Find("A"));
            // Finding a double in a string column returns nothing rather than throwing.
            Assert.Empty(name.Find(1.0));
            table.Delete(first);
            // A deleted row is no longer found, and its value becomes free for second.
            Assert.Empty(name.Find("A"));
            Assert.Equal(new[] { second }, length.Find(2.0));
            name[second] = "A";
            Assert.Equal(new[] { second }, name.Find("A"));
            name[third] = "C";
            // The refused assignment leaves third holding C.
            Assert.Throws<ArgumentException>(() => name[third] = "A");
            Assert.Equal(new[] { third }, name.Find("C"));
        }

        [Fact]
        public void ALinkedUniqueIndexLetsARowTakeItsValueBackAndKeepsARefusedOne()
        {
            var table = new Table("T");
            var index = new ColumnIndexer<string>("Name", table.RowSet, null, null, IndexerType.UniqueReference);
            var name = table.AddColumn<string>("Name", index);
            Guid first = table.Append(), second = table.Append();
            name[first] = "A"; name[second] = "B";

            var link = new TableLink(table);
            // The link reuses the parent's unique index, so first can move from A to C and back.
            // Second is refused A and keeps B.
            var linked = link.AddColumn<string>(name, new ColumnIndexerLink<string>("Name", index, link.RowSet));
            linked[first] = "C";
            linked[first] = "A";
            Assert.Throws<ArgumentException>(() => linked[second] = "A");
            Assert.Equal("B", linked[second]);
            Assert.Equal(new[] { second }, linked.Find("B"));
            Assert.Equal(new[] { first }, linked.Find("A"));
        }

        [Fact]
        public void CopyNeedsTheSameColumnsAndEqualityMatchesRowsByID()
        {
            var source = new Table("S");
            var x = source.AddColumn<double>("x");
            var tags = source.AddArrayColumn<int>("tags");
            Guid row = source.Append();
            x[row] = 4; tags[row] = new[] { 1, 2 };

            var wrong = new Table("W");
            wrong.AddColumn<int>("x");
            wrong.AddArrayColumn<int>("tags");
            // The x column is an int here and a double in the source, so the copy is refused.
            Assert.Throws<ArgumentException>(() => wrong.CopyFrom(source));

            var target = new Table("C");
            var cx = target.AddColumn<double>("x");
            var ctags = target.AddArrayColumn<int>("tags");
            target.CopyFrom(source);
            // The copy keeps IDs but gives new Guids, so the row is matched through its ID.
            Guid copied = target[source[row]];
            Assert.NotEqual(row, copied);
            Assert.Equal(new[] { 1, 2 }, ctags[copied]);
            // Equals matches rows by ID and compares values, so differing Guids do not matter but
            // a changed value does.
            Assert.True(target.Equals(source));
            cx[copied] = 5;
            Assert.False(target.Equals(source));
        }

        [Fact]
        public void IDsChangeTogetherOrNotAtAll()
        {
            var transactions = new TransactionStack();
            var table = new Table("T", transactions);
            Guid a = table.Append(), b = table.Append(), c = table.Append();
            RowsHandler ids = ((ITable)table).RowsHandler;

            // a cannot take 2 while b holds it, two rows cannot share 7, and b cannot take 3 while
            // c keeps it. The swap of a to 3 and c to 1 passes because both rows change together.
            Assert.Throws<ArgumentException>(() => ids.ChangeID(new Dictionary<Guid, int> { { a, 2 } }));
            Assert.Throws<ArgumentException>(() => ids.ChangeID(new Dictionary<Guid, int> { { a, 7 }, { b, 7 } }));
            Assert.Throws<ArgumentException>(() => ids.ChangeID(new Dictionary<Guid, int> { { a, 2 }, { b, 3 } }));
            ids.ChangeID(new Dictionary<Guid, int> { { a, 3 }, { c, 1 } });
            Assert.Equal(new[] { 3, 2, 1 }, new[] { table[a], table[b], table[c] });

            table.Delete(b);
            // Enumerate renumbers from 1 in the order of the current IDs: c keeps 1, a goes from 3
            // to 2, and HighestID becomes 2.
            ids.Enumerate();
            Assert.Equal(new[] { 2, 1 }, new[] { table[a], table[c] });
            Assert.Equal(2, ids.HighestID);
            Assert.Equal(c, table[1]);
            // One Undo reverts the renumbering, giving back 3 and 1.
            transactions.Undo();
            Assert.Equal(new[] { 3, 1 }, new[] { table[a], table[c] });
        }
    }
}
