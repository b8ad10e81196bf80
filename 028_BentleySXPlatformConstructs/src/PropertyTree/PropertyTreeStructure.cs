/*
 * Root of a property tree: the top-level nodes in insertion order, plus layout sizes and an
 * optional callback. Editor and label widths treat 0 as unset and return 100 and 200 instead, so
 * an untouched structure reports a PropertyColumnWidth of 300. Setting EditorWidth to 150 makes it
 * 350. Other values, including negative ones, pass through unchanged, and MultiLinesItemHeight has
 * no default.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PropertyTree
{
    public class PropertyTreeStructure
    {
        const double DEFAULT_LABEL_WIDTH = 200.0;
        const double DEFAULT_EDITOR_WIDTH = 100.0;
        double m_editorWidth;
        double m_labelWidth;

        readonly List<PropertyTreeNode> mItems = new List<PropertyTreeNode>();

        public void Add(PropertyBaseItem item)
        {
            mItems.Add(new PropertyTreeNode(item));
        }

        public void Add(PropertyTreeNode item)
        {
            mItems.Add(item);
        }

        /// <summary>
        /// Nodes are appended in array order, after any nodes already present.
        /// </summary>
        public void AddCollection(PropertyTreeNode[] nodes)
        {
            foreach (PropertyTreeNode node in nodes)
                Add(node);
        }

        public IReadOnlyList<PropertyTreeNode> Items{ get { return mItems; } }

        public double MultiLinesItemHeight { get; set; }
        public double EditorWidth
        {
            get
            {
                if (m_editorWidth == 0.0)
                    return DEFAULT_EDITOR_WIDTH;
                return m_editorWidth;
            }

            set { m_editorWidth = value; }
        }
        public double LabelWidth
        {
            get
            {
                if (m_labelWidth == 0.0)
                    return DEFAULT_LABEL_WIDTH;
                return m_labelWidth;
            }
            set { m_labelWidth = value; }
        }

        public double PropertyColumnWidth { get { return EditorWidth + LabelWidth; } }
        public System.Action RequestControlSource
        {
            get;
            set;
        }
    }
}
