// Stand-in for the AxSHDocVw interop assembly: the Windows browser ActiveX control as a Windows Forms control,
// with the members the report viewer (054) calls. Mono has no browser engine, so this pane shows the page as
// text: Navigate reads the HTML file, drops its head, scripts and styles, puts blocks and table rows on lines of
// their own and parts table cells by tabs. ExecWB works on that text and on the page's file: page setup, print
// and print preview through System.Drawing.Printing (a print template is not laid out; the text is printed
// plainly), save as copies the page to a chosen file. The pane is also the loaded document: it raises the
// document's mouse and context-menu events (mshtml stand-in).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using mshtml;
using SHDocVw;

namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
    }

    public class AxWebBrowser : RichTextBox, ISupportInitialize, HTMLDocumentEvents2_Event
    {
        private string documentPath;
        private readonly PrintDocument printDocument = new PrintDocument();
        private int printedChars;

        public AxWebBrowser()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            printDocument.BeginPrint += (sender, e) => printedChars = 0;
            printDocument.PrintPage += PrintPage;
        }

        public AxHost.State OcxState { get; set; }

        /// <summary>The loaded document (this pane), null before the first navigation.</summary>
        public object Document { get; private set; }

        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public event HTMLDocumentEvents2_oncontextmenuEventHandler oncontextmenu;
        public event HTMLDocumentEvents2_onmousedownEventHandler onmousedown;
        public event HTMLDocumentEvents2_onmouseupEventHandler onmouseup;

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Loads a file path or file URL; a new document drops the handlers of the one before.</summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            string path = new Uri(URL).LocalPath;
            Text = ToText(File.ReadAllText(path));
            documentPath = path;
            oncontextmenu = null;
            onmousedown = null;
            onmouseup = null;
            Document = this;
            DocumentComplete?.Invoke(this, new DWebBrowserEvents2_DocumentCompleteEvent());
        }

        public void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            switch (cmdID)
            {
                case OLECMDID.OLECMDID_PAGESETUP:
                    using (var dialog = new PageSetupDialog { Document = printDocument })
                        dialog.ShowDialog(this);
                    break;
                case OLECMDID.OLECMDID_PRINT:
                    using (var dialog = new PrintDialog { Document = printDocument })
                        if (cmdexecopt == OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER || dialog.ShowDialog(this) == DialogResult.OK)
                            printDocument.Print();
                    break;
                case OLECMDID.OLECMDID_PRINTPREVIEW:
                    using (var dialog = new PrintPreviewDialog { Document = printDocument })
                        dialog.ShowDialog(this);
                    break;
                case OLECMDID.OLECMDID_SAVEAS:
                    using (var dialog = new SaveFileDialog { Filter = "Web page (*.htm;*.html)|*.htm;*.html", FileName = Path.GetFileName(documentPath) })
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                            File.Copy(documentPath, dialog.FileName, true);
                    break;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            onmousedown?.Invoke(new EventObj(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            onmouseup?.Invoke(new EventObj(e));
            if (e.Button == MouseButtons.Right)
                oncontextmenu?.Invoke(new EventObj(e));
        }

        /// <summary>Headings and tables stand apart by a blank line, other blocks and rows by a line break.</summary>
        private static string ToText(string html)
        {
            const RegexOptions ic = RegexOptions.IgnoreCase;
            string s = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | ic);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"</?(h[1-6]|table)\b[^>]*>", "\f", ic);
            s = Regex.Replace(s, @"<br\b[^>]*>|</?(p|div|tr|caption|li|ul|ol|pre)\b[^>]*>", "\n", ic);
            s = Regex.Replace(s, @"</t[dh]\s*>", "\t", ic);
            s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
            s = Regex.Replace(s, @" *\t *", "\t");
            s = Regex.Replace(s, @"[ \t]*([\n\f][ \n\f]*)", m => m.Groups[1].Value.IndexOf('\f') < 0 ? "\n" : "\n\n");
            return s.Trim();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var format = new StringFormat())
            {
                format.SetTabStops(0, new float[] { 120 });
                string rest = Text.Substring(printedChars);
                e.Graphics.MeasureString(rest, Font, e.MarginBounds.Size, format, out int chars, out int lines);
                e.Graphics.DrawString(rest.Substring(0, chars), Font, Brushes.Black, e.MarginBounds, format);
                printedChars += chars;
                e.HasMorePages = chars > 0 && printedChars < Text.Length;
            }
        }

        private class EventObj : IHTMLEventObj
        {
            public EventObj(MouseEventArgs e)
            {
                clientX = e.X;
                clientY = e.Y;
            }

            public int clientX { get; }
            public int clientY { get; }
        }
    }
}
