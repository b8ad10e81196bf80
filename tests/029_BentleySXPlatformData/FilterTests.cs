/*
 * Checks FilteredObjectCollectionSet, which joins per-collection filters into one selection and
 * one hidden set, and how the selection follows deletion, undo and renumbering. Both Nodes
 * collections share one TransactionStack, so a single Undo restores what DeleteSelected removed.
 */
using System;
using System.Linq;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformDataTests
{
    public class FilterTests
    {
        [Fact]
        public void SelectionsHideInvertAndDeleteAcrossCollections()
        {
            var transactions = new TransactionStack();
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, transactions);
            var others = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Others", null, transactions);
            // a and c get X = 1 and b gets 2; d lives only in the second collection.
            Node a = nodes.Add(), b = nodes.Add(), c = nodes.Add(), d = others.Add();
            nodes.X[a] = 1; nodes.X[b] = 2; nodes.X[c] = 1;
            var set = new FilteredObjectCollectionSet();
            var filter = set.Add<Nodes, Node>(nodes);
            var other = set.Add<Nodes, Node>(others);

            filter.Select(nodes.X.Find(1.0));
            // a belongs to the first collection, so selecting it through the other filter leaves
            // Selected at a and c.
            other.Select(a);
            Assert.Equal(new object[] { a, c }, set.Selected);
            set.HideUnselected();
            Assert.Equal(new object[] { b, d }, set.Hidden);
            Assert.Equal(2, set.ActiveCount);
            // With b and d hidden, inverting touches only a and c, which clears the selection.
            // After Unhide, inverting selects all four.
            set.InvertSelection();
            Assert.Empty(set.Selected);
            set.Unhide();
            set.InvertSelection();
            Assert.Equal(new object[] { a, b, c, d }, set.Selected);

            filter.Unselect(b.Guid);
            other.UnselectAll();
            // Only a and c are still selected, so b is the one node left. Undo brings a and c back
            // as selected.
            set.DeleteSelected();
            Assert.Equal(new[] { b }, nodes.ToArray());
            Assert.Equal(0, filter.SelectedCount);
            transactions.Undo();
            Assert.Equal(3, nodes.Count);
            Assert.Equal(new object[] { a, c }, set.Selected.OrderBy(node => ((Node)node).ID));
        }

        [Fact]
        public void RenumberedObjectsStayInTheSelection()
        {
            var nodes = ObjectCollectionsBuilder.NewInstance<Nodes, Node>("Nodes", null, new TransactionStack());
            Node a = nodes.Add();
            var filter = new FilteredObjectCollectionSet().Add<Nodes, Node>(nodes);
            filter.Select(a);
            // Renumbering from 10 changes a's ID. Selecting a again does not add a second entry,
            // and Unselect still finds it.
            nodes.EnumerateFrom(10);
            filter.Select(a);
            Assert.Equal(1, filter.SelectedCount);
            filter.Unselect(a);
            Assert.Equal(0, filter.SelectedCount);
        }
    }
}
