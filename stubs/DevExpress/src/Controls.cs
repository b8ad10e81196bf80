// Stand-in for the reporting library: the report controls of DevExpress.XtraReports.UI (labels, tables, rows, cells,
// pictures, page numbers, styles, data bindings) as the project's designer code builds them, written from their
// callers. Controls only hold what is set on them; ReportDocumentBuilder prints them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        internal PrintOnPageEventArgs(int pageIndex)
        {
            PageIndex = pageIndex;
        }

        public int PageIndex { get; private set; }
    }

    public class DrawEventArgs : EventArgs
    {
        public object UniGraphics { get; internal set; }
        public RectangleF Bounds { get; internal set; }
    }

    /// <summary>Which of a control's own appearance settings win over its style.</summary>
    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    /// <summary>Which appearance settings a control takes from its parent.</summary>
    public class StyleUsing
    {
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>
    /// The base of every report element: appearance, place and size, bookmark, data bindings, child controls and
    /// the print events.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        private XRControlCollection m_controls;
        private XRBindingCollection m_dataBindings;
        private Font m_font;
        private float m_x, m_y, m_width = 100f, m_height = 25f;

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; } = 1f;
        public BorderDashStyle BorderDashStyle { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public PaddingInfo SnapLineMargin { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public float Dpi { get; set; } = 100f;
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();

        /// <summary>The document-map entry of this control; BookmarkParent places it under another control's entry.</summary>
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }

        public XRControl Parent { get; internal set; }

        /// <summary>The place of this control among its parent's controls.</summary>
        public int Index
        {
            get { return Parent == null ? -1 : Parent.Controls.IndexOf(this); }
        }

        public virtual bool CanHaveChildren
        {
            get { return true; }
        }

        /// <summary>
        /// Always false in this stub. In the library, the cross-band controls answer true.
        /// </summary>
        public bool IsCrossbandControl
        {
            get { return false; }
        }

        /// <summary>Own font, else the parent's; the report has a default.</summary>
        public virtual Font Font
        {
            get { return m_font ?? (Parent != null ? Parent.Font : null); }
            set { m_font = value; }
        }

        /// <summary>The report or detail report this control belongs to.</summary>
        public XtraReportBase Report
        {
            get
            {
                for (XRControl c = Parent; c != null; c = c.Parent)
                {
                    var report = c as XtraReportBase;
                    if (report != null)
                    {
                        return report;
                    }
                }
                return null;
            }
        }

        public XRControlCollection Controls
        {
            get { return m_controls ?? (m_controls = new XRControlCollection(this)); }
        }

        public XRBindingCollection DataBindings
        {
            get { return m_dataBindings ?? (m_dataBindings = new XRBindingCollection()); }
        }

        internal bool HasChildren
        {
            get { return m_controls != null && m_controls.Count > 0; }
        }

        internal bool HasBindings
        {
            get { return m_dataBindings != null && m_dataBindings.Count > 0; }
        }

        public PointFloat LocationFloat
        {
            get { return new PointFloat(m_x, m_y); }
            set { m_x = value.X; m_y = value.Y; }
        }

        public PointF LocationF
        {
            get { return new PointF(m_x, m_y); }
            set { m_x = value.X; m_y = value.Y; }
        }

        public Point Location
        {
            get { return new Point((int)m_x, (int)m_y); }
            set { m_x = value.X; m_y = value.Y; }
        }

        public SizeF SizeF
        {
            get { return new SizeF(m_width, m_height); }
            set { m_width = value.Width; m_height = value.Height; }
        }

        public Size Size
        {
            get { return new Size((int)m_width, (int)m_height); }
            set { m_width = value.Width; m_height = value.Height; }
        }

        public float WidthF
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public virtual float HeightF
        {
            get { return m_height; }
            set { m_height = value; }
        }

        public int Width
        {
            get { return (int)m_width; }
            set { m_width = value; }
        }

        public int Height
        {
            get { return (int)HeightF; }
            set { HeightF = value; }
        }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Raises BeforePrint; false when a handler cancelled printing.</summary>
        internal bool RaiseBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseAfterPrint()
        {
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }

        internal void RaisePrintOnPage(int pageIndex)
        {
            PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(pageIndex));
        }
    }

    /// <summary>The child controls of a control, in the order they were added.</summary>
    public class XRControlCollection : IEnumerable
    {
        private readonly XRControl m_owner;
        private readonly List<XRControl> m_items = new List<XRControl>();

        internal XRControlCollection(XRControl owner)
        {
            m_owner = owner;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public XRControl this[int index]
        {
            get { return m_items[index]; }
        }

        public XRControl this[string name]
        {
            get { return m_items.Find(control => control.Name == name); }
        }

        public int Add(XRControl control)
        {
            if (control.Parent != null && control.Parent != m_owner)
            {
                control.Parent.Controls.Remove(control);
            }
            control.Parent = m_owner;
            if (!m_items.Contains(control))
            {
                m_items.Add(control);
            }
            return m_items.IndexOf(control);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
            {
                Add(control);
            }
        }

        public int IndexOf(XRControl control)
        {
            return m_items.IndexOf(control);
        }

        public void Remove(XRControl control)
        {
            if (m_items.Remove(control))
            {
                control.Parent = null;
            }
        }

        public void Clear()
        {
            foreach (XRControl control in m_items)
            {
                control.Parent = null;
            }
            m_items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }

    /// <summary>A typed view of a control's children (table rows, row cells, bands).</summary>
    public class XRControlCollectionBase<T> : IEnumerable<T> where T : XRControl
    {
        private readonly XRControl m_owner;

        internal XRControlCollectionBase(XRControl owner)
        {
            m_owner = owner;
        }

        private IEnumerable<T> Items
        {
            get
            {
                foreach (XRControl control in m_owner.Controls)
                {
                    if (control is T)
                    {
                        yield return (T)control;
                    }
                }
            }
        }

        public int Count
        {
            get { return new List<T>(Items).Count; }
        }

        public T this[int index]
        {
            get { return new List<T>(Items)[index]; }
        }

        public int Add(T item)
        {
            return m_owner.Controls.Add(item);
        }

        public void AddRange(T[] items)
        {
            m_owner.Controls.AddRange(items);
        }

        public void Remove(T item)
        {
            m_owner.Controls.Remove(item);
        }

        public void Clear()
        {
            foreach (T item in new List<T>(Items))
            {
                m_owner.Controls.Remove(item);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XRLabel : XRControl
    {
        public override bool CanHaveChildren
        {
            get { return false; }
        }

        /// <summary>
        /// Empty, and this stub has no Draw event. In the library, OnDraw raises Draw as the
        /// control is drawn.
        /// </summary>
        protected virtual void OnDraw(DrawEventArgs e)
        {
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1.0;

        public override bool CanHaveChildren
        {
            get { return true; }
        }
    }

    public class XRTableCellCollection : XRControlCollectionBase<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public double Weight { get; set; } = 1.0;
        public XRTableCellCollection Cells { get; private set; }
    }

    public class XRTableRowCollection : XRControlCollectionBase<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Prints the page number and the page count: through Format when it has "{0}" and "{1}", else after it.</summary>
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }

        /// <summary>
        /// Prints page number and count whatever PageInfo holds, while the library picks number,
        /// total, date or user name from PageInfo. Format "Page {0} of {1}" on page 2 of 5 gives
        /// "Page 2 of 5". "Page " has no brace and gives "Page 2 / 5". A null Format gives "2 / 5".
        /// </summary>
        internal string PageText(int page, int pageCount)
        {
            string format = Format ?? "";
            return format.Contains("{") ? string.Format(format, page, pageCount) : format + page + " / " + pageCount;
        }
    }

    /// <summary>Starts a new page where it stands.</summary>
    public class XRPageBreak : XRControl
    {
    }

    /// <summary>A named appearance that controls take through StyleName.</summary>
    public class XRControlStyle
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : IEnumerable
    {
        private readonly List<XRControlStyle> m_styles = new List<XRControlStyle>();

        public XRControlStyle this[string name]
        {
            get { return m_styles.Find(style => style.Name == name); }
        }

        public void AddRange(XRControlStyle[] styles)
        {
            m_styles.AddRange(styles);
        }

        public IEnumerator GetEnumerator()
        {
            return m_styles.GetEnumerator();
        }
    }

    /// <summary>
    /// Only a name is kept: there is no condition or formatting, so no rule changes how a control
    /// looks here. The library's rules apply their formatting to the controls where their condition
    /// holds.
    /// </summary>
    public class FormattingRule
    {
        public string Name { get; set; }
    }

    public class FormattingRuleSheet
    {
        private readonly List<FormattingRule> m_rules = new List<FormattingRule>();

        public void AddRange(FormattingRule[] rules)
        {
            m_rules.AddRange(rules);
        }
    }

    /// <summary>
    /// Binds a control property to a data member: a column of the row being printed ("Column" or
    /// "Table.Relation.Column") or a property of the list item being printed. FormatString is a composite format
    /// such as "{0:#0.00}".
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    /// <summary>A control's bindings, one per property: binding a property again replaces its binding.</summary>
    public class XRBindingCollection : IEnumerable
    {
        private readonly List<XRBinding> m_bindings = new List<XRBinding>();

        public int Count
        {
            get { return m_bindings.Count; }
        }

        public XRBinding this[string propertyName]
        {
            get { return m_bindings.Find(b => b.PropertyName == propertyName); }
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(new XRBinding(propertyName, dataSource, dataMember));
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            return Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }

        public XRBinding Add(XRBinding binding)
        {
            m_bindings.RemoveAll(b => b.PropertyName == binding.PropertyName);
            m_bindings.Add(binding);
            return binding;
        }

        public void Clear()
        {
            m_bindings.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_bindings.GetEnumerator();
        }
    }
}
