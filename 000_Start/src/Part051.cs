/*
 * Produces the RC pier detailed design report and holds RCPierHost, which the steel reports share.
 * The report is built on the filled database with the program, version and input name, gets the
 * shear method for four components and is created for the LRFD edition. Parameter choices are
 * installed before it is shown, then it is exported. Fill rebuilds the database from a schema file
 * beside the report's assembly and loads the input's table sections; Choose ticks the chosen items
 * when parameters are requested; Export picks the format from the extension.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using RCPierDevExpressReports;

namespace Start.Commands
{
    /// <summary>051 RC pier detailed design report (AASHTO LRFD): a results database filled from an input file, the report built with the given choices and exported.</summary>
    public static class Part051
    {
        public const string Usage = "INPUT.txt RESULTS.db OUTPUT.txt|.csv|.html|.pdf [\"PARAMETER=ITEM,ITEM..\" ...]   (input: program, version, lrfd EDITION, shear CAP,COLUMN,SHAFT,FOOTING; then per table: table NAME, a line of columns, its rows; values split by |)   e.g. 051 000_Start/examples/rcpier.txt /tmp/rcpier.db /tmp/rcpier.txt \"Cap POI Selection=2.5\"";

        public static int Run(string[] args)
        {
            var host = RCPierHost.Fill(args[0], args[1], typeof(DetailedXtraReports), "RCPierResults.sql");
            var report = new DetailedXtraReports(args[1]) { m_programName = host["program"], m_version = host["version"], m_fileName = args[0] };
            // The shear setting needs four comma-separated integers, for example "1,2,1,2"; fewer
            // values throw.
            int[] shear = host["shear"].Split(',').Select(int.Parse).ToArray();
            report.SetShearMethod(shear[0], shear[1], shear[2], shear[3]);
            report.CreateReport(int.Parse(host["lrfd"]));
            // The handler has to be attached before ShowReport, which is when the parameters are
            // requested.
            RCPierHost.Choose(report, args.Skip(3));
            report.ShowReport();
            // Export follows the show, so it reflects the chosen parameters.
            RCPierHost.Export(report, args[2]);
            return 0;
        }
    }

    /// <summary>What the RC pier program does around its reports (051, 052): writes the results database, answers the parameter panel, exports.</summary>
    internal static class RCPierHost
    {
        /// <summary>Makes the database from the schema shipped beside the report's assembly and fills it from the input file; returns the input's settings.</summary>
        public static Dictionary<string, string> Fill(string input, string database, Type report, string schema)
        {
            var settings = new Dictionary<string, string>();
            // Deleting first means each run starts from the schema alone; File.Delete does not
            // throw when the file is absent.
            File.Delete(database);
            using (var connection = new SQLiteConnection("Data Source=" + database + ";Version=3;"))
            {
                connection.Open();
                // The whole schema file runs as one command text.
                new SQLiteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(report.Assembly.Location), schema)), connection).ExecuteNonQuery();
                string table = null;
                string[] columns = null;
                foreach (string line in File.ReadAllLines(input).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
                {
                    // A table line starts a section and clears columns, so the next line is read
                    // as its header.
                    if (line.StartsWith("table "))
                    {
                        table = line.Substring(6).Trim();
                        columns = null;
                    }
                    else if (table == null)
                    {
                        // Settings come before the first table: "lrfd 9" stores lrfd = "9", and a
                        // later line with the same key overwrites it. A line with no space makes
                        // Substring(0, -1) throw.
                        int space = line.IndexOf(' ');
                        settings[line.Substring(0, space)] = line.Substring(space + 1).Trim();
                    }
                    else if (columns == null)
                    {
                        columns = line.Split('|').Select(c => c.Trim()).ToArray();
                    }
                    else
                    {
                        // Values pair with columns by position; too few throw and extra ones are
                        // ignored.
                        string[] values = line.Split('|');
                        // With table Cap and columns A|B, the text is INSERT INTO Cap (A, B)
                        // VALUES (@p0, @p1); names go into the SQL text and values are bound as
                        // trimmed strings.
                        var insert = new SQLiteCommand("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")", connection);
                        for (int i = 0; i < columns.Length; i++)
                            insert.Parameters.AddWithValue("@p" + i, values[i].Trim());
                        insert.ExecuteNonQuery();
                    }
                }
            }
            return settings;
        }

        /// <summary>The user's choices in the parameter panel: PARAMETER=ITEM,ITEM ticks those items of that parameter's list and no others; prints what the panel then shows.</summary>
        public static void Choose(XtraReport report, IEnumerable<string> choices)
        {
            // Each choice splits at its first '='; a choice without '=' throws, and a repeated
            // parameter name makes ToDictionary throw.
            var picks = choices.Select(c => c.Split(new[] { '=' }, 2)).ToDictionary(c => c[0], c => c[1].Split(',').Select(s => s.Trim()).ToList());
            // The handler runs when the report asks for its parameters, at ShowReport.
            report.ParametersRequestBeforeShow += (sender, e) =>
            {
                foreach (var information in e.ParametersInformation)
                {
                    // Unchosen parameters keep their items as they are; a chosen one must use a
                    // CheckedComboBoxEdit, or the cast throws.
                    if (picks.ContainsKey(information.Parameter.Name))
                        foreach (CheckedListBoxItem item in ((CheckedComboBoxEdit)information.Editor).Properties.Items)
                            item.CheckState = picks[information.Parameter.Name].Contains(item.Description) ? CheckState.Checked : CheckState.Unchecked;
                    // Every parameter is printed, chosen or not, as its editor then shows it.
                    Console.WriteLine(information.Parameter.Description + ": " + information.Editor.Text);
                }
            };
        }

        public static void Export(XtraReport report, string path)
        {
            // The extension is compared without regard to case; .txt, no extension or anything
            // unknown exports as text.
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".pdf": report.ExportToPdf(path); break;
                case ".html": report.ExportToHtml(path); break;
                case ".csv": report.ExportToCsv(path); break;
                default: report.ExportToText(path); break;
            }
            // The size is read after the export has written the file.
            Console.WriteLine("report: " + path + " (" + new FileInfo(path).Length + " bytes)");
        }
    }
}
