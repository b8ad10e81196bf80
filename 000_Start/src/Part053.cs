/*
 * Reads a keyword-per-line text file into a Report, writes it as XML, turns that XML into HTML
 * through an XSLT layout, then loads the XML back and prints a summary of it. Parsing keeps the
 * latest section and table as running state, so header, row, line and image lines attach to
 * whatever section or table came last. A table, line or image line therefore needs an earlier
 * section line, and header and row lines need an earlier table line.
 */
using System;
using System.IO;
using ReportModule;

namespace Start.Commands
{
    /// <summary>053 ReportModule: a report built from an input file, saved as XML, turned into HTML through an XSLT layout and read back.</summary>
    public static class Part053
    {
        public const string Usage = "INPUT.txt OUTPUT.xml OUTPUT.html [LAYOUT.xslt]   (lines: language EN|RO | project NAME | designer NAME | section TITLE | table TITLE | header A|B.. | row A|B.. | line TEXT | image FILE.jpg|bmp)";

        public static int Run(string[] args)
        {
            // ProjectInfo and ReportBody exist from the start, so project, designer and section
            // lines can set them directly.
            var report = new Report { ProjectInfo = new ProjectInfo(), ReportBody = new ReportBody() };
            Section section = null;
            Table table = null;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                // The keyword is the text before the first space; a line with no space, an empty
                // one included, is skipped, and an unknown keyword falls through the switch. For
                // example "row 1|x" gives key "row" and text "1|x".
                int space = line.IndexOf(' ');
                if (space < 0) continue;
                string key = line.Substring(0, space), text = line.Substring(space + 1);
                switch (key)
                {
                    // A static setting, so it holds for the rest of the process, not only for this
                    // report.
                    case "language": TranslateUtility.CurrentLanguage = text; break;
                    case "project": report.ProjectInfo.ProjectName = text; break;
                    case "designer": report.ProjectInfo.Designer = text; break;
                    case "section": section = new Section { Description = new SectionDescription(text) }; report.ReportBody.Add(section); break;
                    case "table": table = new Table { Title = text, Header = new TableHeader(), Body = new TableBody() }; section.Body.AddTable(table); break;
                    case "header": foreach (string c in text.Split('|')) table.Header.Add(new TableHeaderColumn(c, "Text")); break;
                    case "row":
                        var row = new Row();
                        // Each cell becomes numeric when double.TryParse succeeds under the
                        // current culture, and text otherwise: "2.5|abc" gives Cell(2.5) and
                        // Cell("abc").
                        foreach (string c in text.Split('|')) row.Add(double.TryParse(c, out double v) ? new Cell(v) : new Cell(c));
                        table.Body.Add(row);
                        break;
                    case "line": section.Body.AddLines(new ReportLines(text)); break;
                    // "plan.jpg" gives the name "plan", the type "JPG" and a full path resolved
                    // against the current directory.
                    case "image": section.Body.AddImage(new ReportImage(Path.GetFileNameWithoutExtension(text), Path.GetExtension(text).TrimStart('.').ToUpper(), Path.GetFullPath(text))); break;
                }
            }
            report.GenerateXMLFile(args[1]);
            // With three arguments the layout is "rm.xslt" as given; a fourth argument naming an
            // existing file is passed as a full path, otherwise unchanged.
            report.GenerateHTMLDoc(Path.GetFullPath(args[1]), args.Length < 4 ? "rm.xslt" : File.Exists(args[3]) ? Path.GetFullPath(args[3]) : args[3], Path.GetFullPath(args[2]));

            // Reloads the file just written, so the printout reflects what the XML kept.
            var back = Report.CreateFromXMLFile(args[1]);
            Console.WriteLine("project " + back.ProjectInfo.ProjectName + ", " + back.ReportBody.Count + " sections");
            foreach (Section s in back.ReportBody.Sections)
                Console.WriteLine("  section " + s.Description.SectionName + ": " + s.Body.Count + " parts");
            Console.WriteLine("html: " + args[2] + " (" + new FileInfo(args[2]).Length + " bytes)");
            return 0;
        }
    }
}
