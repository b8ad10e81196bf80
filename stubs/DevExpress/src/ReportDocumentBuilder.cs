// Stand-in for the reporting library: the engine that turns a report into a document, written for the project's
// reports. It prints the bands in report order over the rows of their data sources, applies the data bindings,
// raises the print events the reports handle and records the printed text of labels, table cells and charts, with
// page breaks and the document map (bookmarks).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One printed line: a label's text, or the cells of a table row.</summary>
    internal sealed class DocumentLine
    {
        public DocumentLine(string[] cells, object table, int page)
        {
            Cells = cells;
            Table = table;
            Page = page;
        }

        public string[] Cells;
        public readonly object Table;
        public readonly int Page;
    }

    internal sealed class ReportDocumentBuilder
    {
        /// <summary>A report level being printed: its data source, data member and the row it is on.</summary>
        private sealed class DataContext
        {
            public object Source;
            public string Path;
            public object Row;
        }

        private readonly XtraReport m_report;
        private readonly Document m_document = new Document();
        private readonly List<DataContext> m_contexts = new List<DataContext>();
        private readonly Dictionary<XRControl, BookmarkNode> m_bookmarks = new Dictionary<XRControl, BookmarkNode>();
        private readonly List<PageNumber> m_pageNumbers = new List<PageNumber>();

        /// <summary>A page number printed in a line's cell after the text before it; filled in once the pages are counted.</summary>
        private sealed class PageNumber
        {
            public DocumentLine Line;
            public int Cell;
            public string Before;
            public XRPageInfo Info;
            public int Page;
        }

        public ReportDocumentBuilder(XtraReport report)
        {
            m_report = report;
        }

        /// <summary>
        /// Pages break only where a band or an XRPageBreak asks for one. Unlike the library, this
        /// stub never starts a new page because content has filled the page's height, so its page
        /// counts and page-info text can be lower than the library's.
        /// </summary>
        public Document Build()
        {
            m_document.PaperKind = m_report.PaperKind;
            m_document.Landscape = m_report.Landscape;
            if (m_report.RaiseBeforePrint())
            {
                PrintReport(m_report, true);
                m_report.RaiseAfterPrint();
            }
            foreach (PageNumber number in m_pageNumbers)
            {
                number.Line.Cells[number.Cell] = (number.Before + " " + number.Info.PageText(number.Page + 1, m_document.Pages.Count)).Trim();
            }
            return m_document;
        }

        /// <summary>
        /// Prints a report level: headers, then per data row the detail band and the detail reports, then footers.
        /// Without a data source the detail prints once.
        /// </summary>
        private void PrintReport(XtraReportBase report, bool root)
        {
            object source;
            List<object> rows = Rows(report, out source);
            if (!root && rows != null && rows.Count == 0 && !report.ReportPrintOptions.PrintOnEmptyDataSource)
            {
                return;
            }
            var bands = report.Bands.ToList();
            // Margin, page header and page footer bands print only once here, at the start and end
            // of the document. The library prints them on every page.
            if (root)
            {
                PrintBands<TopMarginBand>(bands);
            }
            PrintBands<ReportHeaderBand>(bands);
            if (root)
            {
                PrintBands<PageHeaderBand>(bands);
            }
            // Group headers print once before all rows, and group footers once after them. This
            // stub ignores the bands' group fields, while the library starts a new group, with its
            // own header and footer, each time the grouping values change.
            foreach (GroupHeaderBand band in bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level))
            {
                PrintBand(band, 0);
            }
            int count = rows == null ? 1 : rows.Count;
            if (!root && count == 0)
            {
                count = report.ReportPrintOptions.DetailCountOnEmptyDataSource;
            }
            for (int i = 0; i < count; i++)
            {
                object row = rows != null && i < rows.Count ? rows[i] : null;
                m_contexts.Add(new DataContext { Source = source, Path = report.DataMember ?? "", Row = row });
                if (row != null)
                {
                    report.RaiseDataSourceRowChanged(i, rows.Count);
                }
                foreach (DetailBand band in bands.OfType<DetailBand>())
                {
                    PrintBand(band, i);
                }
                foreach (DetailReportBand detailReport in bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    if (detailReport.RaiseBeforePrint() && detailReport.Visible)
                    {
                        BreakBefore(detailReport, 0);
                        PrintReport(detailReport, false);
                        BreakAfter(detailReport);
                        detailReport.RaiseAfterPrint();
                    }
                }
                m_contexts.RemoveAt(m_contexts.Count - 1);
            }
            foreach (GroupFooterBand band in bands.OfType<GroupFooterBand>().OrderBy(b => b.Level))
            {
                PrintBand(band, 0);
            }
            PrintBands<ReportFooterBand>(bands);
            if (root)
            {
                PrintBands<PageFooterBand>(bands);
                PrintBands<BottomMarginBand>(bands);
            }
        }

        private void PrintBands<T>(List<Band> bands) where T : Band
        {
            foreach (T band in bands.OfType<T>())
            {
                PrintBand(band, 0);
            }
        }

        private void PrintBand(Band band, int entry)
        {
            if (!band.RaiseBeforePrint() || !band.Visible)
            {
                return;
            }
            BreakBefore(band, entry);
            PrintChildren(band);
            BreakAfter(band);
            band.RaiseAfterPrint();
        }

        private void BreakBefore(Band band, int entry)
        {
            if (band.PageBreak == PageBreak.BeforeBand || (band.PageBreak == PageBreak.BeforeBandExceptFirstEntry && entry > 0))
            {
                NewPage();
            }
        }

        private void BreakAfter(Band band)
        {
            if (band.PageBreak == PageBreak.AfterBand)
            {
                NewPage();
            }
        }

        /// <summary>Prints a control's children from top to bottom, left to right.</summary>
        private void PrintChildren(XRControl parent)
        {
            var children = parent.Controls.Cast<XRControl>().OrderBy(c => c.LocationF.Y).ThenBy(c => c.LocationF.X).ToList();
            foreach (XRControl control in children)
            {
                PrintControl(control);
            }
        }

        private void PrintControl(XRControl control)
        {
            if (!Prepare(control))
            {
                return;
            }
            if (control is XRTable)
            {
                PrintTable((XRTable)control);
            }
            else if (control is XRChart)
            {
                // The chart prints as rows of text cells in this stub, whereas the library draws
                // it as an image.
                foreach (string[] cells in ((XRChart)control).PrintedRows())
                {
                    AddLine(cells, control);
                }
            }
            else if (control is XRPageBreak)
            {
                NewPage();
            }
            else if (control is XRPageInfo)
            {
                m_pageNumbers.Add(new PageNumber { Line = AddLine(new[] { "" }, null), Info = (XRPageInfo)control, Before = "", Page = m_document.CurrentPage.Index });
            }
            else if (control is XRLabel)
            {
                if (!string.IsNullOrEmpty(control.Text))
                {
                    AddLine(new[] { control.Text }, null);
                }
                AddBookmark(control, control.Text);
            }
            else if (!(control is XRPictureBox))
            {
                PrintChildren(control);
            }
            control.RaiseAfterPrint();
        }

        /// <summary>
        /// Applies the bindings of the control and of the controls within it (a table's handler reads its cells'
        /// bound values), then raises the print events; false when the control does not print.
        /// </summary>
        private bool Prepare(XRControl control)
        {
            ApplyBindingsWithin(control);
            if (!control.RaiseBeforePrint() || !control.Visible)
            {
                return false;
            }
            control.RaisePrintOnPage(m_document.CurrentPage.Index);
            return true;
        }

        private void PrintTable(XRTable table)
        {
            foreach (XRTableRow row in table.Rows)
            {
                if (!Prepare(row))
                {
                    continue;
                }
                var cells = new List<string>();
                var numbers = new List<PageNumber>();
                foreach (XRTableCell cell in row.Cells)
                {
                    if (!Prepare(cell))
                    {
                        continue;
                    }
                    string text = cell.Text ?? "";
                    foreach (XRControl child in cell.Controls)
                    {
                        if (child is XRLabel && Prepare(child))
                        {
                            if (child is XRPageInfo)
                            {
                                numbers.Add(new PageNumber { Cell = cells.Count, Before = text, Info = (XRPageInfo)child, Page = m_document.CurrentPage.Index });
                            }
                            else
                            {
                                text = (text + " " + child.Text).Trim();
                            }
                            child.RaiseAfterPrint();
                        }
                    }
                    cells.Add(text);
                    AddBookmark(cell, text);
                    cell.RaiseAfterPrint();
                }
                if (cells.Count > 0)
                {
                    DocumentLine line = AddLine(cells.ToArray(), table);
                    numbers.ForEach(number => number.Line = line);
                    m_pageNumbers.AddRange(numbers);
                }
                row.RaiseAfterPrint();
            }
        }

        private DocumentLine AddLine(string[] cells, object table)
        {
            var line = new DocumentLine(cells, table, m_document.CurrentPage.Index);
            m_document.Lines.Add(line);
            return line;
        }

        /// <summary>Starts a new page, unless the current one is still empty.</summary>
        private void NewPage()
        {
            int page = m_document.CurrentPage.Index;
            if (m_document.Lines.Count > 0 && m_document.Lines[m_document.Lines.Count - 1].Page == page)
            {
                m_document.Pages.Add(new Page(page + 1));
            }
        }

        /// <summary>Adds the control's document-map entry under its bookmark parent's last entry.</summary>
        private void AddBookmark(XRControl control, string printedText)
        {
            if (string.IsNullOrEmpty(control.Bookmark))
            {
                return;
            }
            var node = new BookmarkNode(control.Bookmark, new LabelBrick { Text = printedText }, m_document.CurrentPage);
            BookmarkNode parent;
            if (control.BookmarkParent != null && m_bookmarks.TryGetValue(control.BookmarkParent, out parent))
            {
                parent.Nodes.Add(node);
            }
            else
            {
                m_document.BookmarkNodes.Add(node);
            }
            m_bookmarks[control] = node;
        }

        /// <summary>
        /// The rows a report level prints: null when it has no data source or no data member of a DataSet (print
        /// once). A data member that continues the data member of a level being printed gives the child rows of
        /// that level's row; one that only repeats it, on an inherited data source, gives none.
        /// </summary>
        private List<object> Rows(XtraReportBase report, out object source)
        {
            source = report.DataSource;
            bool own = source != null;
            if (!own && m_contexts.Count > 0)
            {
                source = m_contexts[m_contexts.Count - 1].Source;
            }
            string member = report.DataMember ?? "";
            var dataSet = source as DataSet;
            if (dataSet != null)
            {
                if (member.Length == 0)
                {
                    return null;
                }
                for (int i = m_contexts.Count - 1; i >= 0; i--)
                {
                    DataContext context = m_contexts[i];
                    if (context.Source == dataSet && context.Row is DataRow && context.Path.Length > 0 && member.StartsWith(context.Path + "."))
                    {
                        return Follow(new[] { (DataRow)context.Row }, member.Substring(context.Path.Length + 1));
                    }
                }
                if (!own && m_contexts.Any(context => context.Source == dataSet && context.Path == member))
                {
                    return new List<object>();
                }
                string[] parts = member.Split(new[] { '.' }, 2);
                DataTable table = dataSet.Tables[parts[0]];
                if (table == null)
                {
                    return new List<object>();
                }
                return Follow(table.Rows.Cast<DataRow>(), parts.Length > 1 ? parts[1] : "");
            }
            var dataTable = source as DataTable;
            if (dataTable != null)
            {
                string path = member.StartsWith(dataTable.TableName + ".") ? member.Substring(dataTable.TableName.Length + 1) : "";
                return Follow(dataTable.Rows.Cast<DataRow>(), path);
            }
            var items = source as IEnumerable;
            if (items != null && !(source is string))
            {
                return items.Cast<object>().Select(item => item is DataRowView ? ((DataRowView)item).Row : item).ToList();
            }
            return null;
        }

        /// <summary>The rows reached from the given rows along a path of relation names.</summary>
        private static List<object> Follow(IEnumerable<DataRow> rows, string relationPath)
        {
            IEnumerable<DataRow> current = rows.Where(row => row.RowState != DataRowState.Deleted);
            foreach (string relation in relationPath.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = relation;
                current = current.SelectMany(row => row.Table.ChildRelations.Contains(name) ? row.GetChildRows(name) : new DataRow[0]).ToList();
            }
            return current.Cast<object>().ToList();
        }

        private void ApplyBindingsWithin(XRControl control)
        {
            ApplyBindings(control);
            if (control.HasChildren)
            {
                foreach (XRControl child in control.Controls)
                {
                    ApplyBindingsWithin(child);
                }
            }
        }

        private void ApplyBindings(XRControl control)
        {
            if (!control.HasBindings)
            {
                return;
            }
            foreach (XRBinding binding in control.DataBindings)
            {
                PropertyInfo property = control.GetType().GetProperty(binding.PropertyName);
                if (property == null || !property.CanWrite)
                {
                    continue;
                }
                object value = Resolve(binding);
                if (value is DBNull)
                {
                    value = null;
                }
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(control, Format(value, binding.FormatString), null);
                }
                else if (property.PropertyType == typeof(object))
                {
                    property.SetValue(control, value, null);
                }
                else if (value != null)
                {
                    property.SetValue(control, Convert.ChangeType(value, property.PropertyType), null);
                }
            }
        }

        private static string Format(object value, string format)
        {
            if (value == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(format))
            {
                return Convert.ToString(value);
            }
            return string.Format(format.Contains("{") ? format : "{0:" + format + "}", value);
        }

        /// <summary>
        /// The value of a binding: from the innermost row being printed that carries its data member, else from
        /// the first row of the table the data member names.
        /// </summary>
        private object Resolve(XRBinding binding)
        {
            string member = binding.DataMember ?? "";
            for (int i = m_contexts.Count - 1; i >= 0; i--)
            {
                DataContext context = m_contexts[i];
                if (context.Row == null || (binding.DataSource != null && !SameSource(binding.DataSource, context)))
                {
                    continue;
                }
                var row = context.Row as DataRow;
                if (context.Path.Length > 0 && member.StartsWith(context.Path + "."))
                {
                    return ValueAlong(context.Row, member.Substring(context.Path.Length + 1));
                }
                if (row != null && member.StartsWith(row.Table.TableName + "."))
                {
                    return ValueAlong(row, member.Substring(row.Table.TableName.Length + 1));
                }
                if (!member.Contains(".") && HasMember(context.Row, member))
                {
                    return GetMember(context.Row, member);
                }
            }
            object source = binding.DataSource ?? (m_contexts.Count > 0 ? m_contexts[m_contexts.Count - 1].Source : m_report.DataSource);
            var dataSet = source as DataSet;
            var table = source as DataTable;
            string path = member;
            if (dataSet != null)
            {
                string[] parts = member.Split(new[] { '.' }, 2);
                table = dataSet.Tables[parts[0]];
                path = parts.Length > 1 ? parts[1] : "";
            }
            else if (table != null && member.StartsWith(table.TableName + "."))
            {
                path = member.Substring(table.TableName.Length + 1);
            }
            return table != null && table.Rows.Count > 0 ? ValueAlong(table.Rows[0], path) : null;
        }

        private static bool SameSource(object source, DataContext context)
        {
            var row = context.Row as DataRow;
            return source == context.Source || (row != null && (source == row.Table || source == row.Table.DataSet));
        }

        /// <summary>"Relation.Relation.Column" from a row: the column of the first row along the relations.</summary>
        private static object ValueAlong(object row, string path)
        {
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1 && row != null; i++)
            {
                List<object> children = Follow(new[] { (DataRow)row }, parts[i]);
                row = children.Count > 0 ? children[0] : null;
            }
            return GetMember(row, parts[parts.Length - 1]);
        }

        private static bool HasMember(object item, string name)
        {
            var row = item as DataRow;
            if (row != null)
            {
                return row.Table.Columns.Contains(name);
            }
            return TypeDescriptor.GetProperties(item).Find(name, true) != null;
        }

        /// <summary>A column of a data row, or a property of a list item.</summary>
        internal static object GetMember(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            var row = item as DataRow ?? (item is DataRowView ? ((DataRowView)item).Row : null);
            if (row != null)
            {
                return row.Table.Columns.Contains(name) ? row[name] : null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(name, true);
            return property == null ? null : property.GetValue(item);
        }
    }
}
