// Stand-in for the reporting library: the export formats, written for the project's reports. Each writes a built
// document's lines in print order: text (cells separated by tabs), CSV, HTML (tables as tables), RTF and PDF (one
// text line per printed line, new pages where the report breaks them; the PDF is made with the PdfPig package).
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraPrinting;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportWriters
    {
        public static void WriteText(Document document, string path)
        {
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                WriteText(document, writer);
            }
        }

        public static void WriteText(Document document, TextWriter writer)
        {
            foreach (DocumentLine line in document.Lines)
            {
                writer.WriteLine(string.Join("\t", line.Cells));
            }
        }

        public static void WriteCsv(Document document, string path)
        {
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                foreach (DocumentLine line in document.Lines)
                {
                    writer.WriteLine(string.Join(",", line.Cells.Select(CsvField)));
                }
            }
        }

        private static string CsvField(string text)
        {
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        public static void WriteHtml(Document document, string path)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"></head>\n<body>\n");
            object table = null;
            foreach (DocumentLine line in document.Lines)
            {
                if (table != null && line.Table != table)
                {
                    html.Append("</table>\n");
                }
                if (line.Table != null && line.Table != table)
                {
                    html.Append("<table border=\"1\">\n");
                }
                table = line.Table;
                if (table == null)
                {
                    html.Append("<p>").Append(HtmlText(line.Cells[0])).Append("</p>\n");
                }
                else
                {
                    html.Append("<tr>").Append(string.Concat(line.Cells.Select(cell => "<td>" + HtmlText(cell) + "</td>"))).Append("</tr>\n");
                }
            }
            if (table != null)
            {
                html.Append("</table>\n");
            }
            html.Append("</body>\n</html>\n");
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
        }

        private static string HtmlText(string text)
        {
            return WebUtility.HtmlEncode(text).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }

        /// <summary>
        /// The library's RTF export keeps the report's layout and fonts. This one writes plain
        /// paragraphs in one font, with cells separated by tabs and a page break wherever the
        /// printed page changes.
        /// </summary>
        public static void WriteRtf(Document document, string path)
        {
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18\n");
            int page = 0;
            foreach (DocumentLine line in document.Lines)
            {
                if (line.Page != page)
                {
                    rtf.Append("\\page\n");
                    page = line.Page;
                }
                rtf.Append(RtfText(string.Join("\t", line.Cells))).Append("\\par\n");
            }
            rtf.Append("}\n");
            File.WriteAllText(path, rtf.ToString(), Encoding.ASCII);
        }

        private static string RtfText(string text)
        {
            var rtf = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    rtf.Append('\\').Append(c);
                }
                else if (c == '\t')
                {
                    rtf.Append("\\tab ");
                }
                else if (c == '\n')
                {
                    rtf.Append("\\line ");
                }
                else if (c > 127)
                {
                    rtf.Append("\\u").Append((short)c).Append('?');
                }
                else if (c != '\r')
                {
                    rtf.Append(c);
                }
            }
            return rtf.ToString();
        }

        /// <summary>
        /// Unlike the library's PDF export, which draws each control at its position with its own
        /// font, this writes every printed line as left-aligned Helvetica text. It joins the cells
        /// with a bar and wraps them by character count.
        /// </summary>
        public static void WritePdf(Document document, string path)
        {
            const double fontSize = 9, leading = 12, margin = 36;
            var builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            // Only A4 and Legal are recognised here. Every other paper kind gives Letter, while
            // the library uses the report's own page size.
            PageSize size = document.PaperKind == PaperKind.A4 ? PageSize.A4 : document.PaperKind == PaperKind.Legal ? PageSize.Legal : PageSize.Letter;
            var writable = new Dictionary<char, bool>();
            PdfPageBuilder page = null;
            double y = 0;
            int pageIndex = -1;
            foreach (DocumentLine line in document.Lines)
            {
                foreach (string text in PdfLines(string.Join("  |  ", line.Cells)))
                {
                    if (page == null || line.Page != pageIndex || y < margin)
                    {
                        page = builder.AddPage(size, !document.Landscape);
                        y = page.PageSize.Height - margin;
                        pageIndex = line.Page;
                    }
                    int width = (int)((page.PageSize.Width - 2 * margin) / (fontSize * 0.5));
                    for (int start = 0; start < Math.Max(text.Length, 1); start += width)
                    {
                        string part = text.Substring(start, Math.Min(width, text.Length - start));
                        if (part.Length > 0)
                        {
                            page.AddText(Writable(page, font, part, writable), fontSize, new PdfPoint(margin, y), font);
                        }
                        y -= leading;
                    }
                }
            }
            if (page == null)
            {
                builder.AddPage(size, !document.Landscape);
            }
            File.WriteAllBytes(path, builder.Build());
        }

        private static IEnumerable<string> PdfLines(string text)
        {
            return text.Replace("\r\n", "\n").Split('\n').Select(part => part.Replace('\t', ' '));
        }

        /// <summary>The text with each character the standard font cannot show replaced by '?'.</summary>
        private static string Writable(PdfPageBuilder page, PdfDocumentBuilder.AddedFont font, string text, Dictionary<char, bool> writable)
        {
            var result = new StringBuilder();
            foreach (char c in text)
            {
                bool ok;
                if (!writable.TryGetValue(c, out ok))
                {
                    try
                    {
                        page.MeasureText(c.ToString(), 9, new PdfPoint(0, 0), font);
                        ok = true;
                    }
                    catch (InvalidOperationException)
                    {
                        ok = false;
                    }
                    writable[c] = ok;
                }
                result.Append(ok ? c : '?');
            }
            return result.ToString();
        }
    }
}
