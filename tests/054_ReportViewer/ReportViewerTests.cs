/*
 * Drives RMViewerForm on an HTML report built as in the 053 tests. The tests check the text the
 * browser control shows, that Save As and Excel export copy the file, that printing without its
 * template warns and stops, that the print preview button follows the browser version in the
 * registry, that window placement is saved to and restored from the registry, and that a help
 * request raises the help key. Answer polls with a WinForms timer so a modal dialog opened by a
 * clicked button can be filled in while the click waits on it. The browser version under HKLM is
 * seeded once, and each placement test deletes its own HKCU key.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ReportModule;
using ReportViewer;
using Xunit;

namespace Tests.ReportViewerTests
{
    [Collection("ReportViewer forms")]
    public class ReportViewerTests
    {
        /// <summary>The viewer reads the browser's version from the machine registry: seeded where it is absent (Mono).</summary>
        static readonly RegistryKey Browser = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer");
        /// <summary>
        /// xUnit creates a new instance for each test, so every test writes into its own random
        /// directory.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public ReportViewerTests()
        {
            if (Browser.GetValue("Version") == null)
                Browser.SetValue("Version", "11.0");
        }

        /// <summary>An HTML report made by 053, as the program hands it to the viewer.</summary>
        string MakeReport()
        {
            var report = new Report { ProjectInfo = new ProjectInfo { ProjectName = "Pier P1" }, ReportBody = new ReportBody() };
            var section = new Section { Description = new SectionDescription("Loads") };
            var table = new Table { Title = "Forces", Header = new TableHeader(), Body = new TableBody() };
            table.Header.Add(new TableHeaderColumn("Member", "Text"));
            table.Header.Add(new TableHeaderColumn("Py", "k", "Number"));
            var row = new Row();
            row.Add(new Cell("C2"));
            row.Add(new Cell(31.5, Cell.CellStatus.NG));
            table.Body.Add(row);
            section.Body.AddTable(table);
            section.Body.AddLines(new ReportLines("All members checked."));
            report.ReportBody.Add(section);
            string xml = Path.Combine(dir, "r.xml"), html = Path.Combine(dir, "r.html");
            report.GenerateXMLFile(xml);
            new XmlTransformer(xml, Path.Combine(Path.GetDirectoryName(typeof(Report).Assembly.Location), "rm.xslt")).GenerateHTMLDoc(html);
            return html;
        }

        /// <summary>
        /// This is a depth-first search. It first looks for a direct child of type T that matches,
        /// then searches each child's subtree in order, and returns null when nothing matches.
        /// </summary>
        static T Find<T>(Control parent, Func<T, bool> match) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(match) ?? parent.Controls.Cast<Control>().Select(c => Find(c, match)).FirstOrDefault(c => c != null);

        /// <summary>Answers the next modal window titled <paramref name="title"/> while the form's handler waits on it.</summary>
        static void Answer(string title, Action<Form> answer)
        {
            // This is a WinForms timer, so its ticks run on the UI thread. The modal dialog's own
            // message loop keeps them coming while PerformClick is still blocked inside the
            // button's handler.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Only a visible window with exactly this title counts. The timer stops at the
                // first one, so each Answer handles one dialog.
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (window == null)
                    return;
                timer.Stop();
                try { answer(window); }
                catch (Exception) { window.Close(); }   // the test's own check then fails, and no dialog is left waiting
            };
            timer.Start();
        }

        static void SaveAs(Form dialog, string fileName)
        {
            // The file-name combo box has no distinct text, so it is found as the combo box on the
            // same row (the same Top) as the "File name:" label.
            int row = Find<Label>(dialog, l => l.Text == "File name:").Top;
            Find<ComboBox>(dialog, c => c.Top == row).Text = fileName;
            Find<Button>(dialog, b => b.Text == "Save").PerformClick();
        }

        [Fact]
        public void OpensTheReportThat053Made()
        {
            string html = MakeReport();
            using (var form = new RMViewerForm(html, "PT1.htm", true))
            {
                // HTMLDocPath is the path that was passed in, and the form makes sure the
                // PTDocPath file exists.
                Assert.Equal(html, form.HTMLDocPath);
                Assert.True(File.Exists(form.PTDocPath));
                // The browser control's text shows the table tab-separated, one row per line, with
                // no markup left.
                string shown = Find<AxSHDocVw.AxWebBrowser>(form, c => true).Text;
                Assert.Contains("Member\tPy (k)\nC2\t31.5", shown);
                Assert.Contains("All members checked.", shown);
                Assert.DoesNotContain("<", shown);
            }
        }

        [Fact]
        public void SaveAsAndExportWriteTheReportUnderTheChosenNames()
        {
            string html = MakeReport(), saved = Path.Combine(dir, "copy.htm"), workbook = Path.Combine(dir, "report.xls");
            using (var form = new RMViewerForm(html, "PT1.htm", true))
            {
                form.Show();
                Answer("Save As", dialog => SaveAs(dialog, saved));
                Find<Button>(form, b => b.Text == "Save As").PerformClick();
                // Save As writes the HTML file byte for byte.
                Assert.Equal(File.ReadAllBytes(html), File.ReadAllBytes(saved));

                // PerformClick only raises Click on a control that can be selected, so the export
                // button is made visible first.
                var export = form.Controls["btnExportToExcel"] as Button;
                export.Visible = true;
                Answer("Save As", dialog => SaveAs(dialog, workbook));
                export.PerformClick();
                // The export writes the same bytes as the HTML under the workbook name.
                Assert.Equal(File.ReadAllBytes(html), File.ReadAllBytes(workbook));
                form.Close();
            }
        }

        [Fact]
        public void PrintWithoutItsTemplateWarnsAndStops()
        {
            string warning = null;
            // The template path points to a file that does not exist in the test directory.
            using (var form = new RMViewerForm(MakeReport(), Path.Combine(dir, "none.htm"), true))
            {
                form.Show();
                // The warning text is taken from the box's first label, falling back to its title,
                // and the box is then closed so the handler can finish.
                Answer("Report Manager Warning", box => { warning = Find<Label>(box, l => true)?.Text ?? box.Text; box.Close(); });
                Find<Button>(form, b => b.Text == "Print").PerformClick();
                Assert.NotNull(warning);
                // After the warning, no Print window has been opened.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Print");
                form.Close();
            }
        }

        [Fact]
        public void PrintPreviewNeedsBrowserVersion55()
        {
            // The machine's version value is saved here and restored in the outer finally block.
            object version = Browser.GetValue("Version");
            try
            {
                // "5.0" and "6" leave print preview disabled, while "5.50.4807.2300" enables it.
                foreach (var (value, enabled) in new[] { ("5.0", false), ("6", false), ("5.50.4807.2300", true) })
                {
                    Browser.SetValue("Version", value);
                    using (var form = new RMViewerForm(MakeReport(), "PT1.htm", false))
                        Assert.Equal(enabled, form.Controls["btnPrintPreview"].Enabled);
                }
                // The version reads the same where the user's language writes decimals with a comma.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // fr-FR writes decimals with a comma, but "5.0" must still be read as a version
                // below the one that enables print preview.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
                Browser.SetValue("Version", "5.0");
                try
                {
                    using (var form = new RMViewerForm(MakeReport(), "PT1.htm", false))
                        Assert.False(form.Controls["btnPrintPreview"].Enabled);
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            }
            finally { Browser.SetValue("Version", version); }
        }

        [Fact]
        public void PlacementIsSavedOnCloseAndPulledBackOntoTheScreenOnLoad()
        {
            // Each run uses a random key under HKCU and deletes it in the finally block, so runs
            // do not see each other's placements.
            string keyName = @"Software\ScientificComputingTests\" + Path.GetRandomFileName();
            try
            {
                using (var form = new RMViewerForm(MakeReport(), "PT1.htm", true))
                {
                    // The key must be set before Show, because placement is read on load and
                    // written on close.
                    form.SetPlacementKeyString(keyName);
                    form.Show();
                    form.Location = new Point(30, 40);
                    form.Size = new Size(500, 300);
                    form.Close();
                }
                using (var key = Registry.CurrentUser.OpenSubKey(keyName))
                {
                    // A location of (30, 40) and a size of 500 x 300 are stored as Left 30, Top
                    // 40, Right 530 and Bottom 340, with a WinState of 2.
                    Assert.Equal(new object[] { 30, 40, 530, 340, 2 }, new[] { "Left", "Top", "Right", "Bottom", "WinState" }.Select(n => key.GetValue(n)));
                }

                Rectangle screen = Screen.PrimaryScreen.Bounds;
                using (var key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    // Left becomes screen.Right - 100 and Right becomes screen.Right + 300, a
                    // 400-wide window hanging off the screen. On load it is pulled back to Left =
                    // screen.Right - 400 with its width kept, and Top 40 with height 300 (from 40
                    // to 340).
                    key.SetValue("Left", screen.Right - 100);
                    key.SetValue("Right", screen.Right + 300);
                }
                using (var form = new RMViewerForm(MakeReport(), "PT1.htm", true))
                {
                    form.SetPlacementKeyString(keyName);
                    form.Show();
                    Assert.Equal(new Rectangle(screen.Right - 400, 40, 400, 300), form.Bounds);
                    form.Close();
                }

            }
            finally { Registry.CurrentUser.DeleteSubKeyTree(keyName, false); }
        }

        [Fact]
        public void HelpRequestRaisesTheHelpKey()
        {
            using (var form = new RMViewerForm(MakeReport(), "PT1.htm", true))
            {
                int raised = -1;
                form.WinHelpEvent += (sender, e) => raised = e.HelpKey;
                form.SetHelpKey(4711);
                var help = new HelpEventArgs(Point.Empty);
                // OnHelpRequested is protected, so it is called by reflection. The form must raise
                // WinHelpEvent with the key set through SetHelpKey and mark the request handled.
                typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { help });
                Assert.Equal(4711, raised);
                Assert.True(help.Handled);
            }
        }
    }
}
