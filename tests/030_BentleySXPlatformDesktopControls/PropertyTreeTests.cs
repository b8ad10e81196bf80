/*
 * Tests TreeNodes, which keeps a tree as one flat list with each parent before its children and a
 * level for each node. The Visible list follows each node's State and Selected flag. Add returns
 * an index that a later Add takes as the parent.
 */
using System.Linq;
using Bentley.SXPlatform.DesktopControls.PropertyTree;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class PropertyTreeTests
    {
        /// <summary>
        /// The property tree's nodes keep each parent before its children; the rows shown are the
        /// selected nodes whose branches are open.
        /// </summary>
        [Fact]
        public void TheTreeShowsTheSelectedNodesOfItsOpenBranches()
        {
            var tree = new TreeNodes<string>();
            int plate = tree.Add("Plate");
            int bolts = tree.Add(plate, "Bolts");
            tree.Add(bolts, "Rows");
            tree.Add("Weld");
            // Thickness goes in after Plate's existing subtree, at index 3, pushing Weld from
            // index 3 to 4. Indexes returned earlier go stale for nodes past an insertion point.
            tree.Add(plate, "Thickness");

            Assert.Equal(new[] { "Plate", "Bolts", "Rows", "Thickness", "Weld" }, tree.Nodes.Select(node => node.Value));
            Assert.Equal(new[] { 0, 1, 2, 1, 0 }, tree.Nodes.Select(node => node.Level));
            // A node with children starts Expanded, and a leaf reads NoChild.
            Assert.Equal(new[] { NodeState.Expanded, NodeState.Expanded, NodeState.NoChild, NodeState.NoChild, NodeState.NoChild }, tree.Nodes.Select(node => node.State).ToArray());
            Assert.Equal(new[] { "Bolts", "Thickness" }, tree.Nodes[plate].Childs.Select(node => node.Value));

            // Collapsing Bolts hides only its child, Rows.
            tree.Nodes[bolts].State = NodeState.Collapsed;
            Assert.Equal(new[] { "Plate", "Bolts", "Thickness", "Weld" }, tree.Visible.Select(node => node.Value));
            // Index 3 holds Thickness after the insertion; an unselected node drops out of the
            // visible rows.
            tree.Nodes[3].Selected = false;
            Assert.Equal(new[] { "Plate", "Bolts", "Weld" }, tree.Visible.Select(node => node.Value));
            tree.Nodes[plate].State = NodeState.Collapsed;
            Assert.Equal(new[] { "Plate", "Weld" }, tree.Visible.Select(node => node.Value));
        }
    }
}
