using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    /// <summary>
    /// Fills the list of children that PropertyTreeNode.AddChild adds to a node.
    /// </summary>
    public delegate void PropertyTreeNodeCollector(List<PropertyTreeNode> children);
}
