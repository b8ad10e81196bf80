/*
 * Defines Nodes and Bars collections whose fields are declared through IFieldsBuilder, then tests
 * field values, a value index, strong references, nested collections, binary file round trips,
 * copying, renumbering with undo, and linked collections that read a parent table. Each
 * collection's constructor registers its fields with the builder it is given.
 * ObjectCollectionsBuilder.NewInstance or NewLinkedInstance creates the collection. Bars are built
 * with the Nodes BuildInfo so that their Start reference and Points collections use the Nodes
 * layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformDataTests
{
    public class Node : ObjectItem
    {
        public Node(Guid guid, int id) : base(guid, id) { }
    }

    /// <summary>Nodes with a value, a text, a list and an indexed value; made by ObjectCollectionsBuilder.</summary>
    public class Nodes : ObjectCollection<Node>
    {
        public readonly IField<Node, double> X;
        public readonly IField<Node, string> Label;
        public readonly IField<Node, IReadOnlyList<int>> Tags;
        public readonly IFieldIndexer<Node, double> ByX;
        public readonly ITable Data;
        public readonly IBuildInfo Info;

        /// <summary>
        /// ByX is created first because X is registered with it as its index adapter.
        /// MultipleReference lets several nodes share one value, as two nodes at 1.5 do below.
        /// </summary>
        public Nodes(IFieldsBuilder<Node> fields, ITransactionStack transactions) : base(fields.Table, transactions, null)
        {
            Data = fields.Table;
            Info = fields.BuilderInfo;
            ByX = fields.CreateIndexer<double>("ByX", fields.Table, IndexerType.MultipleReference, Map);
            X = fields.Add<double>("X", (IIndexerAdapter<double>)ByX);
            Label = fields.Add<string>("Label");
            Tags = fields.AddArray<int>("Tags");
        }

        protected override Node CreateObject(Guid guid, int id)
        {
            return new Node(guid, id);
        }
    }

    public class Bar : ObjectItem
    {
        public Bar(Guid guid, int id) : base(guid, id) { }
    }

    /// <summary>Bars that reference a node and each hold a nested collection of nodes.</summary>
    public class Bars : ObjectCollection<Bar>
    {
        public readonly IFieldReference<Bar, Node> Start;
        public readonly IField<Bar, Nodes> Points;
        public readonly ITable Data;

        public Bars(IFieldsBuilder<Bar> fields, ITransactionStack transactions) : base(fields.Table, transactions, null)
        {
            Data = fields.Table;
            // A strong reference: deleting the referenced node also deletes the bar, as the first
            // test shows.
            Start = fields.AddReference<Nodes, Node>("Start", ReferenceType.Strong);
            // Each bar holds its own Nodes collection, reached through Points[bar].
            Points = fields.AddCollection<Nodes, Node>("Points");
        }

        protected override Bar CreateObject(Guid guid, int id)
        {
            return new Bar(guid, id);
        }
    }

    public class ObjectCollectionTests
    {
        [Fact]
        public void ObjectsKeepTheirFieldsReferencesAndNestedCollectionsThroughTheBinaryFile()
        {
            var transactions = new TransactionStack();
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, transactions);
            var bars = ObjectCollectionsBuilder.NewInstance<Bars, Bar>("Bars", nodes.Info, transactions);
            Node n1 = nodes.Add(), n2 = nodes.Add();
            // The label contains quotes to check that the text comes back from the binary file
            // unchanged.
            nodes.X[n1] = 1.5; nodes.Label[n1] = "say \"hi\""; nodes.Tags[n1] = new[] { 3, 4 };
            nodes.X[n2] = 1.5;
            Bar bar = bars.Add();
            bars.Start[bar] = n2;
            Node point = bars.Points[bar].Add();
            bars.Points[bar].X[point] = 7;

            // The index returns both nodes at 1.5, and the bar is found by the node it references.
            Assert.Equal(new[] { n1, n2 }, nodes.ByX.Where(1.5));
            Assert.Equal(new[] { bar }, bars.Start.Find(n2, bars.Map));

            string file = Path.GetTempFileName();
            // An empty collection with no transaction stack. It is written between the others to
            // check that an empty table still reads back with its title.
            var none = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("None", null, null);
            using (var writer = new RawDataBinaryFileWriter(file))
            {
                writer.Write(nodes.RawData);
                writer.Write(none.RawData);
                writer.Write(bars.RawData);
            }
            // Fresh collections without a transaction stack. bars2 uses nodes2.Info so that its
            // references resolve into nodes2.
            var nodes2 = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, null);
            var bars2 = ObjectCollectionsBuilder.NewInstance<Bars, Bar>("Bars", nodes2.Info, null);
            using (var reader = new RawDataBinaryFileReader(file))
            {
                // The reader looks tables up by collection Guid. An unknown Guid gives Empty raw
                // data rather than throwing.
                nodes2.RawData = reader.Read(nodes.Guid);
                bars2.RawData = reader.Read(bars.Guid);
                Assert.True(reader.Read(Guid.NewGuid()).Empty);
                RawData empty = reader.Read(none.Guid);
                Assert.Equal("None", empty.TableInfo.Title);
                Assert.Equal(0, empty.RowCount);
            }

            Assert.True(nodes2.Equals(nodes));
            Assert.Equal("say \"hi\"", nodes2.Label[nodes2[n1.ID]]);
            Assert.Equal(new[] { 3, 4 }, nodes2.Tags[nodes2[n1.ID]]);
            // The ByX index is rebuilt from the loaded data and still holds both nodes.
            Assert.Equal(2, nodes2.ByX.Where(1.5).Count());
            Bar bar2 = bars2[bar.ID];
            Assert.Equal(n2.Guid, bars2.Start[bar2].Guid);
            Nodes points = bars2.Points[bar2];
            Assert.Equal(7, points.X[points[point.ID]]);

            // Deleting n2 removes the bar through the strong reference. One Undo restores both the
            // bar and its Start value.
            nodes.Delete(n2);
            Assert.Equal(0, bars.Count);
            transactions.Undo();
            Assert.Equal(bar, bars[bar.Guid]);
            Assert.Equal(n2, bars.Start[bar]);
        }

        [Fact]
        public void CopyLeavesExcludedFieldsAndRenumberingIsUndone()
        {
            var transactions = new TransactionStack();
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, transactions);
            Node a = nodes.Add(), b = nodes.Add(), c = nodes.Add();
            nodes.X[a] = 2; nodes.Label[a] = "a";
            // Label is excluded, so c gets a's X of 2 while its Label stays null. An exclusion
            // that is not a field throws ArgumentException.
            nodes.Copy(a, c, new object[] { nodes.Label });
            Assert.Equal(2, nodes.X[c]);
            Assert.Null(nodes.Label[c]);
            Assert.Throws<ArgumentException>(() => nodes.Copy(a, c, new object[] { "not a field" }));

            nodes.Delete(b);
            // With b deleted, renumbering from 10 gives a the ID 10 and c the ID 11. Undo reverses
            // only the renumbering, returning IDs 1 and 3, while b stays deleted.
            nodes.EnumerateFrom(10);
            Assert.Equal(new[] { 10, 11 }, nodes.Select(n => n.ID));
            Assert.Same(c, nodes[11]);
            transactions.Undo();
            Assert.Equal(new[] { 1, 3 }, nodes.Select(n => n.ID));
            Assert.Same(c, nodes[3]);
        }

        [Fact]
        public void ALinkedCollectionReadsItsParentUntilChanged()
        {
            var transactions = new TransactionStack();
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, transactions);
            Node a = nodes.Add(), b = nodes.Add();
            nodes.X[a] = 1; nodes.X[b] = 2; nodes.Tags[b] = new[] { 5 };

            // The linked instance reads the parent's rows and values until it writes its own. Its
            // X of 9 stays local, and its index reflects the override, so 1 is no longer found.
            var linked = ObjectCollectionsBuilder.NewLinkedInstance<Nodes, Node>(nodes.Data, nodes.Info, null, transactions);
            Node la = linked[a.Guid];
            Assert.Equal(1, linked.X[la]);
            linked.X[la] = 9;
            linked.Tags[linked[b.Guid]] = new[] { 6 };
            Assert.Equal(1, nodes.X[a]);
            Assert.Equal(new[] { la }, linked.ByX.Where(9));
            Assert.Empty(linked.ByX.Where(1));

            // Rows added to the parent appear in the linked collection. Adds and deletes made in
            // the linked collection leave the parent unchanged.
            Node c = nodes.Add();
            Assert.True(linked.Contains(c.Guid));
            Node own = linked.Add();
            Assert.False(nodes.Contains(own));
            linked.Delete(linked[b.Guid]);
            Assert.True(nodes.Contains(b));

            // ExtractWithParentData gives raw data that, loaded into a new linked instance, yields
            // a, c and own, with a's local X of 9. b is missing because it was deleted in the
            // linked view.
            RawData view = RawDataHandler.ExtractWithParentData(linked.Data, null);
            var again = ObjectCollectionsBuilder.NewLinkedInstance<Nodes, Node>(nodes.Data, nodes.Info, null, null);
            again.RawData = view;
            Assert.Equal(new[] { a.Guid, c.Guid, own.Guid }, again.Select(n => n.Guid));
            Assert.Equal(9, again.X[again[a.Guid]]);
            Assert.True(again.Data.Equals(linked.Data));
        }

        [Fact]
        public void ComparingLinkedNestedCollectionsBuildsTheirDefaultOnce()
        {
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, null);
            var bars = ObjectCollectionsBuilder.NewInstance<Bars, Bar>("Bars", nodes.Info, null);
            Bar bar = bars.Add();
            var one = ObjectCollectionsBuilder.NewLinkedInstance<Bars, Bar>(bars.Data, nodes.Info, nodes.Info, null);
            var two = ObjectCollectionsBuilder.NewLinkedInstance<Bars, Bar>(bars.Data, nodes.Info, nodes.Info, null);
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            // Reads Points' private m_builder, and that builder's m_map, through reflection to
            // count what has been built for nested collections.
            object builder = one.Points.GetType().GetField("m_builder", hidden).GetValue(one.Points);
            var built = (ICollection)builder.GetType().GetField("m_map", hidden).GetValue(builder);

            Assert.True(one.Data.Equals(two.Data));
            // Comparing a second time must not grow m_map, so the default nested collection is
            // built only once.
            int tables = built.Count;
            Assert.True(one.Data.Equals(two.Data));
            Assert.Equal(tables, built.Count);
            // Adding a point to one bar's nested collection makes the two unequal, compared in
            // either direction.
            one.Points[one[bar.Guid]].Add();
            Assert.False(one.Data.Equals(two.Data));
            Assert.False(two.Data.Equals(one.Data));
        }
    }
}
