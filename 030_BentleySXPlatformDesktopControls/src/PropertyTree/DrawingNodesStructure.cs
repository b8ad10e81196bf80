/*
 * Lays out the visible rows of a property tree. For each node of a NodeCollectionView it sizes the
 * indent, image, label and data editor, derives the row height and stacks rows top-down until the
 * content height is passed. Build stores the resulting DrawingNode array, which Items,
 * GeometryNodes and ObtainDrawingLineHeight then read, so Build must run before them.
 * CalculateUpwardNodeCount repeats the same per-row measurement backwards without storing rows,
 * giving how many rows fit above a given end row.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{

    internal class DrawingNodesStructure
    {
        /// <summary>
        /// Rows from the last Build, in display order; null until Build has run.
        /// </summary>
        private DrawingNode[] m_items;

        /// <summary>
        /// Convert a NodeState into a NodeImageType
        /// </summary>
        /// <param name="nodeState"><see cref="NodeState"/> to translate</param>
        /// <returns>An element of <see cref="NodeImageType"/></returns>
        private NodeImageType ConvertToNodeImageType(NodeState nodeState)
        {
            switch (nodeState)
            {
                case NodeState.Collapsed:
                    return NodeImageType.collapsed;
                case NodeState.Expanded:
                    return NodeImageType.expanded;
                case NodeState.NoChild:
                    return NodeImageType.leaf;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Picks the width split: a single label column when this node shows no value, a fixed
        /// split when the configuration asks for one, otherwise a percentage split.
        /// </summary>
        private GeometryElementsSizing CreateDrawingElementsSizing(double width, double spaceSize, DrawingConfiguration configuration, bool considerOnlyAsProperty)
        {
            if (considerOnlyAsProperty)
                return DrawingElementsSizingConstructor.Create(width, spaceSize, configuration.ImageSize);

            if (configuration.ConsiderFixedWidths)
                return DrawingElementsSizingConstructor.CreateFixedWidths(width - configuration.DivisionPercent, configuration.DivisionPercent, spaceSize, configuration.ImageSize);
 
            return DrawingElementsSizingConstructor.Create(width, configuration.DivisionPercent, spaceSize, configuration.ImageSize);
        }

        private void RemoveCurrentVisualItems()
        {
            if (m_items == null)
                return;

            foreach (DrawingNode drawingElement in m_items)
            {
                // Only rows reporting HasDataValue are asked to remove their editor control.
                if (drawingElement.HasDataValue)
                    drawingElement.DataEditor.RemoveControl();
            }
        }

        private DrawingNode CreateDrawingNode(Node<PropertyDefinition> node, 
                                              DrawingConfiguration Configuration,
                                              DrawingTextConfiguration textConfiguration,
                                              FormattedDrawingText formattedText,
                                              double top, double width, bool isCursor)
        {
            // True for both Collapsed and Expanded nodes, i.e. any node with children; such nodes
            // get the title brush below whatever their enabled state.
            bool IsExpanded = node.State != NodeState.NoChild;
            int level = node.Level;
            var property = node.Value;

            // Indent grows by one image width per tree level; e.g. level 2 with 16-unit images
            // gives 32.
            double spaceSize = level * Configuration.ImageSize;

            //Calculate textsize
            double textSize = (node.Childs != null &&  node.Childs.Count > 0) ? textConfiguration.TitleTextSize : textConfiguration.TextSize;

            //Calculate sizes of the elements
            GeometryElementsSizing elementsSizing = CreateDrawingElementsSizing(width, spaceSize, Configuration, !Configuration.ShowDataValue || !property.HasDataEditor);

            //Property brush
            Brush propertyBrush;
            // Brush precedence: parent nodes use the title brush, leaves the normal or disabled
            // brush, and an enabled cursor row overrides both.
            if (IsExpanded)
                propertyBrush = textConfiguration.TitleForeground;
            else
            {
                if (node.Value.IsEnabled)
                    propertyBrush = textConfiguration.Foreground;
                else
                    propertyBrush = textConfiguration.DisabledTextForeground;
                    
            }

            //is a cursor
            if (isCursor && node.Value.IsEnabled)
                propertyBrush = textConfiguration.CursorForeground;

            //Formatted property text
            System.Windows.Media.FormattedText formattedPropertyText = null;
            double propertyHeight = 0;

            // With no label width no text is formatted, so FormattedPropertyText stays null, the
            // label adds no height and the renderer skips it.
            if (elementsSizing.Property > double.Epsilon)
            {
                formattedPropertyText = formattedText.Create(property.Property, propertyBrush, textSize, elementsSizing.Property);
                formattedPropertyText.TextAlignment = property.LabelAligment;
                propertyHeight = formattedPropertyText.Height;
            }

            //Data editor
            IDataEditorHandler dataEditor = null;
            double dataEditorHeight = 0;
            // The exact negation of the single-column condition, so an editor is measured only
            // when a value column was laid out; its control is created lazily on first layout.
            if (Configuration.ShowDataValue && property.HasDataEditor)
            {
                dataEditor = property.DataEditor;
                if (dataEditor.Control == null)
                    dataEditor.CreateControl();

                // Measured at the value column width with unbounded height, so the editor reports
                // the height it needs at that width.
                dataEditor.Control.Measure(new Size(elementsSizing.Data, double.PositiveInfinity));
                dataEditorHeight = dataEditor.Control.DesiredSize.Height;                
            }

            //Calculate node height
            double propertyHeightSize = Math.Max(Math.Max(propertyHeight, dataEditorHeight), elementsSizing.Image);
            // Row height is the tallest of label, editor and image, floored at MinHeight; e.g.
            // label 15, editor 22, image 16, MinHeight 20 gives 22.
            propertyHeightSize = Math.Max(propertyHeightSize, textConfiguration.MinHeight);

            //Create the geometryNode
            GeometryNode geometryNode = new GeometryNode(top, propertyHeightSize, elementsSizing);

            // The image type comes from the node state; any state other than Collapsed, Expanded
            // or NoChild throws NotImplementedException here.
            return new DrawingNode(geometryNode, ConvertToNodeImageType(node.State), isCursor)
            {
                FormattedPropertyText = formattedPropertyText,
                DataEditor = dataEditor
            };
        }

        #region Public
        public void Build(int startPosition,
                          int Cursor,
                          NodeCollectionView nodes,
                          DrawingConfiguration Configuration,
                          DrawingTextConfiguration textConfiguration,
                          Size contentSize)
        {
            // Editor controls of the previous rows are released before the new rows are measured,
            // since measuring may create controls again.
            RemoveCurrentVisualItems();
            IList<DrawingNode> items = new List<DrawingNode>();
            FormattedDrawingText formattedText = new FormattedDrawingText(textConfiguration.TypeFace);
            double top = 0;
            // Cursor is compared against absolute node indices, so it marks a row only if it falls
            // inside the built range.
            for (int i = startPosition; i < nodes.Count; i++)
            {
                DrawingNode drawingNode = CreateDrawingNode(nodes[i],
                                                            Configuration,
                                                            textConfiguration,
                                                            formattedText,
                                                            top, contentSize.Width, i == Cursor);
                items.Add(drawingNode);
                top += drawingNode.GeometryNode.Height;

                // The row that crosses the bottom is kept, so the last row may be partly clipped;
                // e.g. height 100 with 30-unit rows builds 4 rows at tops 0, 30, 60 and 90.
                if (top > contentSize.Height)
                {
                    break;
                }
            }

            // An empty list gives an empty array, not null, so Items then returns an empty
            // collection.
            m_items = new DrawingNode[items.Count];
            items.CopyTo(m_items, 0);
        }

        public int CalculateUpwardNodeCount(int endPosition,
                                            int Cursor,
                                            NodeCollectionView nodes,
                                            DrawingConfiguration Configuration,
                                            DrawingTextConfiguration textConfiguration,
                                            Size contentSize)
        {
            FormattedDrawingText formattedText = new FormattedDrawingText(textConfiguration.TypeFace);
            // Only the upper bound is checked; a negative endPosition skips the loop and returns
            // 0.
            if (endPosition >= nodes.Count)
                throw new ArgumentOutOfRangeException("The node position should be minor than the total of the nodes");

            double top = 0;
            int nodeCounter = 0;
            // Mirrors Build in reverse: rows are measured from endPosition upward and their
            // heights summed, but no DrawingNode is kept, though editor controls may still be
            // created.
            for (int i = endPosition; i >= 0; i--)
            {
                DrawingNode drawingNode = CreateDrawingNode(nodes[i],
                                                            Configuration,
                                                            textConfiguration,
                                                            formattedText,
                                                            top, contentSize.Width, i == Cursor);
                top += drawingNode.GeometryNode.Height;
                nodeCounter++;

                // As in Build, the overflowing row is counted; e.g. 30-unit rows in a 100-high
                // area give 4.
                if (top > contentSize.Height)
                {
                    break;
                }
            }
            return nodeCounter;
        }
         

        public IReadOnlyCollection<DrawingNode> Items
        {
            get
            {
                // Wraps the current array in a new read-only view on each call; null before the
                // first Build.
                if (m_items != null) 
                    return new ReadOnlyCollection<DrawingNode>(m_items); 
                return null;
            }
        }

        public GeometryNode[] GeometryNodes
        {
            get
            {
                // Reads m_items directly, so it needs Build to have run; returns a fresh array in
                // row order.
                GeometryNode[] geomNodes = new GeometryNode[m_items.Length];
                int position = 0;
                foreach (DrawingNode GItem in m_items)
                {
                    geomNodes[position] = GItem.GeometryNode;
                    position++;
                }
                return geomNodes;
            }
        }

        public double ObtainDrawingLineHeight()
        {
            //Search for a node without children
            foreach (DrawingNode drawingNode in m_items)
            {
                // The first leaf row that has formatted label text supplies its text baseline;
                // with none, the method falls back to 20.
                if (drawingNode.ImageType == NodeImageType.leaf && drawingNode.FormattedPropertyText!=null)
                {
                    return drawingNode.FormattedPropertyText.Baseline;
                }
            }

            //if not, hardcode the result
            return 20;
        }

        /// <summary>
        ///  Notifies the cursor position has changed, and then it has to 
        ///  invalidate(readjust the sizes) or create the visual controls
        /// </summary>
        public void InvalidateVisualControls()
        {
        }
        #endregion
    }

}
