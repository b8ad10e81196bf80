using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Navigation;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    /// A tree of properties: a heading over the names and values, then one row per property shown
    /// (its branch open, the property visible), each with its name and, beside it, its value
    /// editor. The tree draws its rows itself (DrawingRender) and hosts the editors of the rows in
    /// sight. A cursor row follows the mouse and the keys; the heading's divider sets how wide the
    /// names are.
    /// </summary>
    public class PropertyTree : FrameworkElement
    {
        private const double TITLE_HEIGHT = 24;
        private const double TEXT_SIZE = 12;
        private const double MIN_ROW_HEIGHT = 24;

        private static readonly Brush s_background = Brushes.White;
        private static readonly Brush s_titleBackground = SystemColors.ControlBrush;
        private static readonly Brush s_cursorBrush = new SolidColorBrush(Color.FromRgb(0xCC, 0xE8, 0xFF));
        private static readonly DrawingTextConfiguration s_textConfiguration =
            new DrawingTextConfiguration(new Typeface("Arial"), Brushes.Black, Brushes.Gray, Brushes.Black, Brushes.DarkBlue, TEXT_SIZE, MIN_ROW_HEIGHT);

        private PropertyCollection m_collection;
        private readonly NodeCollectionView m_nodes;
        private readonly DrawingNodesStructure m_drawingNodes = new DrawingNodesStructure();
        private readonly GeometryPanel m_panel = new GeometryPanel();
        private readonly List<UIElement> m_editors = new List<UIElement>();
        private readonly NodeImages m_images = new NodeImages(Glyph("M0,0 L8,4 L0,8 Z"), Glyph("M0,0 L8,0 L4,8 Z"), Glyph("M3,3 L5,3 L5,5 L3,5 Z"));
        private double m_divisionPercent = 0.5;
        private double m_editorFixedWidth;
        private int m_firstNode;
        private int m_cursor;
        private bool m_dividing;

        public PropertyTree()
        {
            Focusable = true;
            ClipToBounds = true;
            m_nodes = new NodeCollectionView(() => m_collection == null ? new Node<PropertyDefinition>[0] : m_collection.VisibleItems);
            Loaded += (sender, e) => RequestControlSource?.Invoke();
        }

        private static System.Windows.Media.Drawing Glyph(string path)
        {
            return new GeometryDrawing(Brushes.DimGray, null, System.Windows.Media.Geometry.Parse(path));
        }

        #region Public

        /// <summary>Raised before the cursor moves to another row.</summary>
        public event EventHandler<PreviousCursorChangeEventArgs> PreviousCursorChange;

        /// <summary>Raised after the cursor has moved to another row.</summary>
        public event EventHandler<CursorChangedEventArgs> CursorChanged;

        /// <summary>The properties of the tree; the cursor goes back to the first row.</summary>
        public PropertyCollection Collection
        {
            get { return m_collection; }
            set
            {
                m_collection = value;
                m_firstNode = 0;
                m_cursor = 0;
                NotifieChanged();
            }
        }

        /// <summary>Whether the values take a fixed width (EditorFixedWidth) instead of a share of the width.</summary>
        public bool ConsiderFixedWidths { get; set; }

        public double EditorFixedWidth
        {
            get { return m_editorFixedWidth; }
            set
            {
                m_editorFixedWidth = value;
                NotifieChanged();
            }
        }

        /// <summary>The share of the width that the names take (at most all of it).</summary>
        public double DivisionPercent
        {
            get { return m_divisionPercent; }
            set
            {
                m_divisionPercent = Math.Max(0, Math.Min(value, GeometryConstants.MAX_DIVISION_VALUE));
                NotifieChanged();
            }
        }

        /// <summary>Asks the tree's owner for its properties again; the tree asks when it is shown.</summary>
        public Action RequestControlSource { get; set; }

        /// <summary>Whether the values are shown beside the names.</summary>
        public bool ShowDataValue { get; set; } = true;

        public int Cursor
        {
            get { return m_cursor; }
        }

        /// <summary>The properties have changed (their values, which are shown): they are read and laid out again.</summary>
        public void NotifieChanged()
        {
            m_nodes.Invalidate();
            InvalidateMeasure();
            InvalidateArrange();
            InvalidateVisual();
        }

        #endregion

        #region Layout

        private DrawingConfiguration CreateConfiguration()
        {
            return new DrawingConfiguration(ShowDataValue, ConsiderFixedWidths ? EditorFixedWidth : DivisionPercent, ConsiderFixedWidths, GeometryConstants.IMAGE_SIZE);
        }

        /// <summary>The heading is split where the names end.</summary>
        private DrawingConfiguration CreateTitleConfiguration(double width)
        {
            double division = ConsiderFixedWidths && width > 0 ? Math.Max(0, (width - EditorFixedWidth) / width) : DivisionPercent;
            return new DrawingConfiguration(ShowDataValue, division, false, GeometryConstants.IMAGE_SIZE);
        }

        private Size ContentSize(Size size)
        {
            return new Size(size.Width, Math.Max(0, size.Height - TITLE_HEIGHT));
        }

        protected override int VisualChildrenCount
        {
            get { return m_editors.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return m_editors[index];
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            double width = double.IsInfinity(availableSize.Width) ? 300 : availableSize.Width;
            double height = double.IsInfinity(availableSize.Height) ? TITLE_HEIGHT + (m_nodes.HasItem ? m_nodes.Count : 0) * MIN_ROW_HEIGHT : availableSize.Height;
            return new Size(width, height);
        }

        /// <summary>
        /// Lays the rows in sight out and hosts their editors where their values go; the editors of
        /// rows out of sight leave the tree.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            Size content = ContentSize(finalSize);
            if (!m_nodes.HasItem)
            {
                SetEditors(new Dictionary<UIElement, Rect>());
                m_panel.Assign(new Size(finalSize.Width, TITLE_HEIGHT), content, new GeometryNode[0]);
                return finalSize;
            }
            m_firstNode = Math.Max(0, Math.Min(m_firstNode, m_nodes.Count - 1));
            m_drawingNodes.Build(m_firstNode, m_cursor, m_nodes, CreateConfiguration(), s_textConfiguration, content);
            m_panel.Assign(new Size(finalSize.Width, TITLE_HEIGHT), content, m_drawingNodes.GeometryNodes);

            var placed = new Dictionary<UIElement, Rect>();
            int position = 0;
            foreach (DrawingNode node in m_drawingNodes.Items)
            {
                if (node.HasDataValue)
                    placed[node.DataEditor.Control] = m_panel.DataRectangleFrom(position);
                position++;
            }
            SetEditors(placed);
            return finalSize;
        }

        private void SetEditors(Dictionary<UIElement, Rect> placed)
        {
            foreach (UIElement editor in m_editors.Where(editor => !placed.ContainsKey(editor)).ToList())
            {
                RemoveVisualChild(editor);
                m_editors.Remove(editor);
            }
            foreach (KeyValuePair<UIElement, Rect> editor in placed)
            {
                if (!m_editors.Contains(editor.Key))
                {
                    m_editors.Add(editor.Key);
                    AddVisualChild(editor.Key);
                    Listen(EditorOf(editor.Key));
                }
                editor.Key.Arrange(editor.Value);
            }
        }

        private IDataEditorHandler EditorOf(UIElement control)
        {
            return m_drawingNodes.Items.Select(node => node.DataEditor).FirstOrDefault(editor => editor != null && editor.Control == control);
        }

        /// <summary>An editor's row takes the cursor when it gets the focus; its arrow keys move the cursor on.</summary>
        private void Listen(IDataEditorHandler editor)
        {
            if (editor == null || m_listened.Contains(editor))
                return;
            m_listened.Add(editor);
            editor.ControlGotFocus += (sender, e) => MoveCursor(RowOf(editor), false);
            editor.SelectedElements += (sender, e) => MoveCursor(RowOf(editor), false);
            editor.DataChanged += (sender, e) => NotifieChanged();
            editor.NavigationArrowKey += (sender, e) =>
            {
                if (e.ArrowDirection == NavigationArrowDirection.Up || e.ArrowDirection == NavigationArrowDirection.Down)
                    MoveCursor(RowOf(editor) + (e.ArrowDirection == NavigationArrowDirection.Down ? 1 : -1), true);
            };
        }

        private readonly HashSet<IDataEditorHandler> m_listened = new HashSet<IDataEditorHandler>();

        private int RowOf(IDataEditorHandler editor)
        {
            for (int row = 0; m_nodes.HasItem && row < m_nodes.Count; row++)
            {
                if (m_nodes[row].Value.DataEditor == editor)
                    return row;
            }
            return m_cursor;
        }

        #endregion

        #region Rendering

        protected override void OnRender(DrawingContext drawingContext)
        {
            var render = new DrawingRender(drawingContext, s_background);
            var title = new Size(RenderSize.Width, TITLE_HEIGHT);
            render.DrawTitle(title, CreateTitleConfiguration(RenderSize.Width), s_titleBackground, Brushes.Black, TEXT_SIZE);
            drawingContext.PushTransform(new TranslateTransform(0, TITLE_HEIGHT));
            try
            {
                render.DrawContent(ContentSize(RenderSize), m_drawingNodes, m_images, s_cursorBrush);
            }
            finally
            {
                drawingContext.Pop();
            }
        }

        #endregion

        #region Cursor

        /// <summary>
        /// Moves the cursor to a row (kept within the rows), scrolling as little as brings it into
        /// sight; editing puts the focus in the row's editor.
        /// </summary>
        private void MoveCursor(int row, bool edit)
        {
            if (!m_nodes.HasItem)
                return;
            row = Math.Max(0, Math.Min(row, m_nodes.Count - 1));
            if (row != m_cursor)
            {
                PreviousCursorChange?.Invoke(this, new PreviousCursorChangeEventArgs(m_cursor, row));
                int oldCursor = m_cursor;
                m_cursor = row;
                CursorChanged?.Invoke(this, new CursorChangedEventArgs(m_cursor, oldCursor));
            }
            if (m_cursor < m_firstNode)
            {
                m_firstNode = m_cursor;
            }
            else if (m_cursor >= m_firstNode + Math.Max(1, m_panel.UnbrokenNodeCount))
            {
                // The rows counted upwards from the cursor end with the first that does not fit,
                // unless they reach the first row.
                int first = m_cursor - m_drawingNodes.CalculateUpwardNodeCount(m_cursor, m_cursor, m_nodes, CreateConfiguration(), s_textConfiguration, ContentSize(RenderSize)) + 1;
                m_firstNode = Math.Min(m_cursor, first > 0 ? first + 1 : 0);
            }
            InvalidateArrange();
            InvalidateVisual();
            if (edit)
            {
                UpdateLayout();
                var rowInfo = new RowInfo(m_cursor, m_nodes[m_cursor].Value.DataEditor);
                if (rowInfo.CanEditControl())
                    rowInfo.PrepareForEdition();
                else
                    Focus();
            }
        }

        /// <summary>Opens or closes the branch of a row with children.</summary>
        private void Toggle(int row, NodeState? state = null)
        {
            Node<PropertyDefinition> node = m_nodes[row];
            if (node.State == NodeState.NoChild)
                return;
            node.State = state ?? (node.State == NodeState.Expanded ? NodeState.Collapsed : NodeState.Expanded);
            NotifieChanged();
        }

        #endregion

        #region Input

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Focus();
            Point position = e.GetPosition(this);
            if (m_panel.IsPointInTitle(position))
            {
                // The divider between the names and the values moves the split.
                double division = RenderSize.Width * CreateTitleConfiguration(RenderSize.Width).DivisionPercent;
                if (ShowDataValue && !ConsiderFixedWidths && Math.Abs(position.X - division) <= GeometryConstants.DIVISION_SIZE)
                {
                    m_dividing = true;
                    CaptureMouse();
                }
                return;
            }
            int shown = m_panel.NodePositionFromPoint(position);
            if (shown < 0)
                return;
            int row = m_firstNode + shown;
            DrawingNode node = m_drawingNodes.Items.ElementAt(shown);
            if (position.X < node.PropertyStartPoint.X)
                Toggle(row);
            MoveCursor(row, node.HasDataValue && m_panel.DataRectangleFrom(shown).Contains(position));
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_dividing && RenderSize.Width > 0)
                DivisionPercent = e.GetPosition(this).X / RenderSize.Width;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (m_dividing)
            {
                m_dividing = false;
                ReleaseMouseCapture();
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!m_nodes.HasItem)
                return;
            m_firstNode = Math.Max(0, Math.Min(m_firstNode - Math.Sign(e.Delta), m_nodes.Count - 1));
            InvalidateArrange();
            InvalidateVisual();
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!m_nodes.HasItem)
                return;
            int page = Math.Max(1, m_panel.UnbrokenNodeCount);
            e.Handled = true;
            switch (e.Key)
            {
                case Key.Up: MoveCursor(m_cursor - 1, false); break;
                case Key.Down: MoveCursor(m_cursor + 1, false); break;
                case Key.PageUp: MoveCursor(m_cursor - page, false); break;
                case Key.PageDown: MoveCursor(m_cursor + page, false); break;
                case Key.Home: MoveCursor(0, false); break;
                case Key.End: MoveCursor(m_nodes.Count - 1, false); break;
                case Key.Left: Toggle(m_cursor, NodeState.Collapsed); break;
                case Key.Right: Toggle(m_cursor, NodeState.Expanded); break;
                case Key.Enter:
                case Key.F2: MoveCursor(m_cursor, true); break;
                default: e.Handled = false; break;
            }
        }

        #endregion
    }
}
