/*
 * Covers the ReportModule round trip. A Report object model is serialized to XML, turned into HTML
 * by an XSLT layout, and read back, including images and table cell statuses. Two other facts
 * check that disposing a report deletes only the files it created, and that $-marked text is
 * translated only when the language is Romanian. ReportTests shares the "ReportModule language"
 * collection because it changes the global TranslateUtility.CurrentLanguage. ReportCommandTests
 * joins "Start console" because it redirects Console.Out and changes the process's working
 * directory.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ReportModule;
using Xunit;

namespace Tests.ReportModuleTests
{
    [Collection("ReportModule language")]
    public class ReportTests
    {
        /// <summary>
        /// Builds a one-section report named "Loads" with a two-column table (member name, then Py
        /// in k) and a closing text line; the C2 row carries an NG status.
        /// </summary>
        static Report TwoRowReport()
        {
            var report = new Report { ProjectInfo = new ProjectInfo { ProjectName = "Pier P1" }, ReportBody = new ReportBody() };
            var section = new Section { Description = new SectionDescription("Loads") };
            var table = new Table { Title = "Forces", Header = new TableHeader(), Body = new TableBody() };
            table.Header.Add(new TableHeaderColumn("Member", "Text"));
            // The unit given here shows up in the HTML header as "Py (k)".
            table.Header.Add(new TableHeaderColumn("Py", "k", "Number"));
            foreach (var (member, py, status) in new[] { ("C1", 20.25, Cell.CellStatus.OK), ("C2", 31.5, Cell.CellStatus.NG) })
            {
                var row = new Row();
                row.Add(new Cell(member));
                // Each numeric cell carries its own status, which the HTML renders as the cell's
                // class.
                row.Add(new Cell(py, status));
                table.Body.Add(row);
            }
            section.Body.AddTable(table);
            section.Body.AddLines(new ReportLines("All members checked."));
            report.ReportBody.Add(section);
            return report;
        }

        [Fact]
        public void ReportGoesToXmlToHtmlAndBack()
        {
            // Each fact uses a fresh random folder under the temp path, so its files don't collide
            // with other runs.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string xml = Path.Combine(dir, "r.xml"), html = Path.Combine(dir, "r.html");
            TwoRowReport().GenerateXMLFile(xml);
            // The XSLT layout is taken from the folder of the ReportModule assembly.
            new XmlTransformer(xml, Path.Combine(Path.GetDirectoryName(typeof(Report).Assembly.Location), "rm.xslt")).GenerateHTMLDoc(html);

            string page = File.ReadAllText(html);
            Assert.Contains("<td class=\"NG\">31.5</td>", page);
            Assert.Contains("Py (k)", page);
            Assert.Contains("All members checked.", page);
            // Generating the HTML also places main.css and print.css beside the page.
            Assert.True(File.Exists(Path.Combine(dir, "main.css")) && File.Exists(Path.Combine(dir, "print.css")));

            Report back;
            // Another program that holds the file open for reading does not stop the load.
            using (new FileStream(xml, FileMode.Open, FileAccess.Read, FileShare.Read))
                back = Report.CreateFromXMLFile(xml);
            Assert.Equal("Pier P1", back.ProjectInfo.ProjectName);
            // The table comes first in the section body because it was added before the text line.
            var table = (Table)((Section)back.ReportBody.Sections[0]).Body.SubComponents[0];
            Assert.Equal(2, table.Body.Count);
            // Row 1, column 1 is C2's Py cell, so its NG status survives the round trip.
            Assert.Equal(Cell.CellStatus.NG, table.Body[1][1].Status);
        }

        [Fact]
        public void ImagesAreRewrittenOnLoadAndEmptyOnesSkipped()
        {
            Environment.SetEnvironmentVariable("temp", Path.GetTempPath());
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string jpg = Path.Combine(dir, "plan.jpg"), xml = Path.Combine(dir, "r.xml");
            using (var bitmap = new Bitmap(40, 20)) bitmap.Save(jpg, ImageFormat.Jpeg);
            var report = TwoRowReport();
            var body = ((Section)report.ReportBody.Sections[0]).Body;
            body.AddImage(new ReportImage("plan", "JPG", jpg));
            // An image given no file is kept through save and load, but GetImage returns null for
            // it.
            body.AddImage(new ReportImage("empty", "JPG"));
            report.GenerateXMLFile(xml);

            var images = ((Section)Report.CreateFromXMLFile(xml).ReportBody.Sections[0]).Body.SubComponents.OfType<ReportImage>().ToList();
            Assert.Equal(2, images.Count);
            // The loaded image is a readable copy with the bitmap's original width of 40.
            Assert.Equal(40, images[0].GetImage().Width);
            Assert.EndsWith("plan.jpg", images[0].Path);
            // After loading, the image path points at a copy under another folder with the same
            // file name.
            Assert.NotEqual(jpg, images[0].Path);
            Assert.Null(images[1].GetImage());
        }

        [Fact]
        public void DisposingAReportRemovesItsOwnTemporaryFilesOnly()
        {
            Environment.SetEnvironmentVariable("temp", Path.GetTempPath());
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string jpg = Path.Combine(dir, "plan.jpg");
            using (var bitmap = new Bitmap(40, 20)) bitmap.Save(jpg, ImageFormat.Jpeg);
            Report first = TwoRowReport(), second = TwoRowReport();
            var image = new ReportImage("plan", "JPG", jpg);
            ((Section)first.ReportBody.Sections[0]).Body.AddImage(image);
            // GenerateHTMLDoc returns the path of the HTML page it wrote.
            string firstHtml = first.GenerateHTMLDoc("rm.xslt"), secondHtml = second.GenerateHTMLDoc("rm.xslt");
            // The image copy's folder is the part of its path before the last backslash.
            string imageFolder = image.Path.Substring(0, image.Path.LastIndexOf('\\'));
            Assert.True(File.Exists(firstHtml) && Directory.Exists(imageFolder));
            // disposed on another thread than the one that wrote its files
            var thread = new System.Threading.Thread(first.Dispose);
            thread.Start();
            thread.Join();
            // Disposing the first report removes its page and its image folder, while the second
            // report's page stays until that report is disposed.
            Assert.False(File.Exists(firstHtml) || Directory.Exists(imageFolder));
            Assert.True(File.Exists(secondHtml));
            second.Dispose();
            Assert.False(File.Exists(secondHtml));
        }

        [Fact]
        public void MarkedTextIsTranslatedOnlyInRomanian()
        {
            // The finally block restores EN so the rest of the collection runs in English.
            try
            {
                // Under EN the $ markers are stripped and the text is left untranslated.
                Assert.Equal("Service Analysis", TranslateUtility.GetTranslatedString("$Service Analysis$"));
                TranslateUtility.CurrentLanguage = "RO";
                Assert.Equal("Analiza de serviciu", TranslateUtility.GetTranslatedString("$Service Analysis$"));
                // GetTranslatedLine translates each $-delimited piece separately and joins the
                // pieces with the space between them.
                Assert.Equal("Inaltime Forfecare", TranslateUtility.GetTranslatedLine("Height$ $Shear"));
                // A marked key with no translation comes back without its markers.
                Assert.Equal("No such key", TranslateUtility.GetTranslatedString("$No such key$"));
                // Text that is not wrapped in $ on both ends is returned unchanged.
                Assert.Equal("plain $text", TranslateUtility.GetTranslatedString("plain $text"));
            }
            finally { TranslateUtility.CurrentLanguage = "EN"; }
        }
    }

    [Collection("Start console")]
    public class ReportCommandTests
    {
        [Theory]
        [InlineData("rm1.xslt")] // a bare name of a layout beside the library
        [InlineData("my.xslt")] // a path from the working directory
        public void CommandTakesALayoutFromTheWorkingDirectoryOrBesideTheLibrary(string layout)
        {
            // The temp folder becomes the working directory, and rm1.xslt is copied into it as
            // my.xslt, so either layout argument can be resolved.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string input = Path.Combine(dir, "report.txt"), html = Path.Combine(dir, "r.html"), cwd = Environment.CurrentDirectory;
            // The second section, Notes, is the one expected in the contents list as Section2.
            File.WriteAllLines(input, new[] { "project Pier P1", "section Loads", "line All members pass.", "section Notes" });
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Report).Assembly.Location), "rm1.xslt"), Path.Combine(dir, "my.xslt"));
            TextWriter old = Console.Out;
            // The command's console output is discarded.
            Console.SetOut(new StringWriter());
            Environment.CurrentDirectory = dir;
            // The command runs on a task with a 60-second wait, so a command that never finishes
            // fails the assert with its message instead of blocking the run.
            var run = System.Threading.Tasks.Task.Run(() => Start.Commands.Part053.Run(new[] { input, Path.Combine(dir, "r.xml"), html, layout }));
            // The finally block restores the working directory and the console even when the wait
            // fails, since both are process-wide.
            try { Assert.True(run.Wait(60000), "the layout is not found"); }
            finally { Environment.CurrentDirectory = cwd; Console.SetOut(old); }
            // rm1's contents list of the sections
            Assert.Contains("<li><a href=\"#Section2\">Notes</a></li>", File.ReadAllText(html));
        }
    }
}
