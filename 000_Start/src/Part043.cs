/*
 * Fills a SQLite results database from a text input through RCPierHost.Fill with the steel
 * reports' schema, then configures a SteelReports from the input's settings and the arguments. It
 * calls the named report methods by reflection, in argument order. Report messages go to the
 * console through a registered handler. At the end, the files starting with the output base name
 * and ending in the chosen extension are listed with their sizes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LBSExReports;

namespace Start.Commands
{
    /// <summary>043 steel bridge reports: a results database filled from an input file, then the reports of the facade exported (or previewed) as the steel design program asks for them.</summary>
    public static class Part043
    {
        public const string Usage = "INPUT.txt RESULTS.db OUTPUT_BASE csv|txt|pdf METHOD[:ARG,ARG..] ...   (input: program, version, code, state, analysis TYPE, units us|metric; then per table: table NAME, a line of columns, its rows; values split by |; METHOD: a Show/Export method of SteelReports, those with exportOnly export to OUTPUT_BASE_NAME.EXT, the others preview on the console)   e.g. 043 000_Start/examples/steel_bridge.txt /tmp/steel.db /tmp/B1 txt ShowCrossFrameForcesReport ShowFatigueReport:false";

        public static int Run(string[] args)
        {
            var host = RCPierHost.Fill(args[0], args[1], typeof(SteelReports), "SteelReports.sql");
            var reports = new SteelReports();
            reports.SetDataBasePath(args[1]);
            reports.SetProjectPath(args[0]);
            // Each key must appear in the input's settings, or the dictionary throws
            // KeyNotFoundException.
            reports.SetAnalysisType(int.Parse(host["analysis"]));
            reports.SetVersion(host["version"]);
            // Any units value other than exactly "metric" selects US units.
            reports.SetUnitsType(host["units"] == "metric");
            reports.SetApplicationName(host["program"]);
            reports.SetDesignCode(host["code"]);
            reports.SetStateSpec(host["state"]);
            reports.SetExportName(args[2], args[3]);
            // The program shows the reports' messages in its own window; here they go to the console.
            ManagedMessageBox.RegisterManagedHandler((text, caption, buttons, icon) => { Console.WriteLine(caption + ": " + text); return DialogResult.OK; });

            foreach (string call in args.Skip(4))
            {
                // Only the first ':' splits, so "ShowFatigueReport:false" names the method and
                // gives the argument text "false".
                string[] parts = call.Split(new[] { ':' }, 2);
                // GetMethod returns null for an unknown name and throws AmbiguousMatchException
                // for an overloaded one.
                var method = typeof(SteelReports).GetMethod(parts[0]);
                string[] given = parts.Length > 1 ? parts[1].Split(',') : new string[0];
                // Given texts fill parameters in order through Convert.ChangeType, which uses the
                // current culture. Unfilled parameters named exportOnly get true, and the rest get
                // their default or null: for (bool a, bool exportOnly) called as "M:false", a is
                // false and exportOnly true.
                object[] values = method.GetParameters().Select((p, i) => i < given.Length ? Convert.ChangeType(given[i], p.ParameterType) : (p.Name == "exportOnly" ? true : p.HasDefaultValue ? p.DefaultValue : null)).ToArray();
                Console.WriteLine("== " + call);
                method.Invoke(reports, values);
            }
            // Base /tmp/B1 with txt lists /tmp/B1*.txt in /tmp, sorted by name, so matching files
            // from earlier runs are listed too.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(args[2])), Path.GetFileName(args[2]) + "*." + args[3]).OrderBy(f => f))
                Console.WriteLine("report: " + file + " (" + new FileInfo(file).Length + " bytes)");
            return 0;
        }
    }
}
