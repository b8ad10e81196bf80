/*
 * Builds WorksheetStructure objects with WorksheetStructureConstructor, either by reflecting over
 * an attributed row class or from explicit ColumnConfiguration objects. It then checks the column
 * types, titles, widths, read-only flags, value lists, heading groups and comment binding that
 * result. The linkers taken from the columns read and write the original row objects, so the
 * structure stays bound to the data it was built from. Headings that overlap or run backwards, and
 * element types without columns, are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>Worksheet columns, headings and comments built from an annotated row class or from column configurations.</summary>
    public class WorksheetTests
    {
        /// <summary>
        /// As a column type this enum becomes a List column whose displayed values are its names,
        /// Dead and Live.
        /// </summary>
        public enum Kind { Dead, Live }

        /// <summary>
        /// The Persistent name becomes SourceName. The "Forces" heading spans columns 2 to 3, and
        /// the columns it leaves out form untitled groups (0, 1) and (4, 6).
        /// </summary>
        [Persistent("Loads")]
        [ColumnGroupHeading("Forces", 2, 3)]
        private class Row
        {
            /// <summary>
            /// A ColumnId member gets the Id data type and centred cells.
            /// </summary>
            [Indexing(0), ColumnId] public int Id { get; set; }
            /// <summary>
            /// Giving a Width turns AutoAdjustWidth off for this column, while Offset, which has no
            /// width, keeps it on.
            /// </summary>
            [Indexing(1), Column("Load case", Width = 80, Help = "load.htm")] public string Case { get; set; }
            [Indexing(2), Column, QuantitySpecifications("0 ft")] public Quantity Offset { get; set; }
            /// <summary>
            /// A nullable double yields a Double column with IsNullable set, and here it is also
            /// read only.
            /// </summary>
            [Indexing(3), Column(Readonly = true)] public double? Factor { get; set; }
            [Indexing(4), Column(DefaultValue = Kind.Live)] public Kind Type { get; set; }
            /// <summary>
            /// Combo shares index 5 with the static Combos method, so the column becomes a List
            /// column whose values, C1 and C2, come from that method instead of an Int column.
            /// </summary>
            [Indexing(5), Column("Combo")] public int Combo { get; set; }
            [Indexing(5), ValuesList] public static string[] Combos() { return new[] { "C1", "C2" }; }
            /// <summary>
            /// The private setter alone makes this column read only; no Readonly flag is given.
            /// </summary>
            [Indexing(6), Column] public bool Active { get; private set; }
            /// <summary>
            /// The Comments member becomes CommentsConfiguration named "Note" and adds no column of
            /// its own.
            /// </summary>
            [Comments] public ICommentInfo Note { get; set; }
        }

        [Fact]
        public void ColumnsHeadingsAndCommentsAreReadFromTheRowClass()
        {
            var rows = new List<Row> { new Row { Id = 4, Case = "D", Offset = Quantity.Parse("2 ft"), Type = Kind.Live } };
            // The constructor takes the collection itself, and CollectionData keeps that same
            // instance.
            WorksheetStructure sheet = new WorksheetStructureConstructor().CreateFromCollectionType(rows);

            Assert.Equal("Loads", sheet.SourceName);
            Assert.Same(rows, sheet.CollectionData);
            Assert.Equal(new[] { "Id Id", "Load case String", "Offset Quantity", "Factor Double", "Type List", "Combo List", "Active Bool" },
                sheet.Columns.Select(c => c.Title + " " + c.DataType));
            ColumnData[] columns = sheet.Columns.ToArray();
            Assert.Equal(ColumnCellJustification.Center, columns[0].CellJustification);
            Assert.Equal(80, columns[1].Width);
            Assert.False(columns[1].AutoAdjustWidth);
            Assert.True(columns[2].AutoAdjustWidth);
            Assert.Equal("load.htm", columns[1].Help);
            Assert.True(columns[3].IsNullable && columns[3].Readonly);
            Assert.True(columns[6].Readonly);
            Assert.Equal(Kind.Live, columns[4].DefaultValue);
            Assert.Equal("0 ft", ((QuantityColumnData)columns[2]).QuantityData.ExampleValue.ToString());
            Assert.Equal(new[] { "Dead", "Live" }, ((ListColumnData)columns[4]).ValueList.Cast<IDisplayedKeyValuePair>().Select(p => p.Value));
            Assert.Equal(new[] { "C1", "C2" }, ((ListColumnData)columns[5]).ValueList);

            // A linker works in two ways: SetValue and GetValue take the row explicitly, while
            // Source binds one row so Value reads it.
            IDynamicPropertyLinker<string> caseLink = ((StringColumnData)columns[1]).LinkedData;
            caseLink.SetValue(rows[0], "L");
            Assert.Equal("L", rows[0].Case);
            caseLink.Source = rows[0];
            Assert.Equal("L", caseLink.Value);
            Assert.Equal(Kind.Live, ((ListColumnData)columns[4]).LinkedData.GetObjectValue(rows[0]));

            Assert.Equal(new[] { "(0, 1)", "Forces(2, 3)", "(4, 6)" }, sheet.HeadingGroups.Select(h => h.ToString()));
            Assert.Equal("Note", sheet.CommentsConfiguration.Name);
            sheet.CommentsConfiguration.LinkedData.SetValue(rows[0], new CommentInfo("checked", CommentCategory.User, 10, 2));
            Assert.Equal("checked", rows[0].Note.ToString());
        }

        /// <summary>
        /// Heading A covers columns 0 to 1 and heading B covers 1 to 2, so column 1 falls under
        /// both.
        /// </summary>
        [ColumnGroupHeading("A", 0, 1)]
        [ColumnGroupHeading("B", 1, 2)]
        private class Overlapping
        {
            [Indexing(0), Column] public int A { get; set; }
        }

        /// <summary>
        /// The start index 2 lies after the end index 1.
        /// </summary>
        [ColumnGroupHeading("A", 2, 1)]
        private class Reversed
        {
            [Indexing(0), Column] public int A { get; set; }
        }

        /// <summary>
        /// The getter throws, but an empty array still builds, because building the columns reads
        /// no values.
        /// </summary>
        private class Thrower
        {
            [Indexing(0), Column] public int A { get { throw new InvalidOperationException("not ready"); } set { } }
        }

        [Fact]
        public void BadHeadingsAndRowClassesWithoutColumnsAreRefused()
        {
            var constructor = new WorksheetStructureConstructor();
            Assert.Throws<ArgumentOutOfRangeException>(() => constructor.CreateFromCollectionType(new Overlapping[0]));
            Assert.Throws<ArgumentOutOfRangeException>(() => constructor.CreateFromCollectionType(new Reversed[0]));
            // An enum has no Column members; Assert.Throws matches the exact type, so a plain
            // Exception is expected here.
            Assert.Throws<Exception>(() => constructor.CreateFromCollectionType(new List<Kind>()));
            // The member's own exception comes through the linker, not the reflection wrapper.
            IDynamicPropertyLinker<int> link = ((IntColumnData)constructor.CreateFromCollectionType(new Thrower[0]).Columns.Single()).LinkedData;
            Assert.Equal("not ready", Assert.Throws<InvalidOperationException>(() => link.GetValue(new Thrower())).Message);
        }

        /// <summary>
        /// Rows that implement IExtendedRowData hold their cells by position plus a comment, and
        /// configured columns reach them through the indexer.
        /// </summary>
        private class ArrayRow : IExtendedRowData
        {
            public readonly object[] Cells;

            public ArrayRow(params object[] cells)
            {
                Cells = cells;
            }

            public object this[int index] { get { return Cells[index]; } set { Cells[index] = value; } }

            public ICommentInfo Comment { get; set; }
        }

        [Fact]
        public void ConfiguredColumnsReadTheirCellByIndex()
        {
            // The boolean argument is the read-only flag: it is true only for Force, and
            // Force.Readonly is asserted below.
            var columns = new ColumnConfiguration[]
            {
                new ColumnConfiguration("Name", ColumnDataType.String, 0, null, ColumnCellJustification.Left, false, ""),
                new QuantityColumnConfiguration("Force", Quantity.Parse("1 kip"), 60, "force.htm", ColumnCellJustification.Right, true, null),
                new ListColumnConfiguration("Kind", new[] { "a", "b" }, 0, null, ColumnCellJustification.Default, false, "a"),
            };
            var row = new ArrayRow("P1", Quantity.Parse("5 kip"), "b");
            // Because no headings are passed here, HasHeadings is false.
            WorksheetStructure sheet = new WorksheetStructureConstructor().CreateFromElements("Points", columns, null, new[] { row });

            Assert.False(sheet.HasHeadings());
            // Each configured column's PropertyName is ".[i]", where i is its position in the
            // array, so column 1 reads Cells[1].
            Assert.Equal(new[] { ".[0] Name", ".[1] Force", ".[2] Kind" }, sheet.Columns.Select(c => c.PropertyName + " " + c.Title));
            var force = (QuantityColumnData)sheet.Columns.ElementAt(1);
            Assert.Equal("1 kip", force.QuantityData.ExampleValue.ToString());
            Assert.True(force.Readonly);
            Assert.Equal(new[] { "a", "b" }, ((ListColumnData)sheet.Columns.ElementAt(2)).ValueList);
            force.LinkedData.SetValue(row, Quantity.Parse("6 kip"));
            Assert.Equal("6 kip", force.LinkedData.GetValue(row).ToString());

            // A linker can be built directly: the Comment type binds the row's Comment, while
            // Indexing with index 2 binds Cells[2].
            IDynamicPropertyLinker<ICommentInfo> comment = new ExtendedRowDataPropertyLinker<ICommentInfo>(RowDataPropertyType.Comment);
            comment.SetValue(row, new CommentInfo("see note", CommentCategory.Loading, 0, 0));
            Assert.Equal(CommentCategory.Loading, row.Comment.Category);
            IDynamicPropertyLinker<object> cell = new ExtendedRowDataPropertyLinker<object>(2, RowDataPropertyType.Indexing);
            cell.Source = row;
            cell.Value = "a";
            Assert.Equal("a", row.Cells[2]);
            // A Source that does not implement IExtendedRowData is refused with
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => cell.Source = new object());
        }
    }
}
