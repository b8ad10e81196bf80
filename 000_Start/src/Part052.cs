using System.Linq;
using RCPierDevExpressReportsIRC;

namespace Start.Commands
{
    /// <summary>052 RC pier detailed design report (IRC code): a results database filled from an input file, the report built with the given choices and exported.</summary>
    public static class Part052
    {
        public const string Usage = "INPUT.txt RESULTS.db OUTPUT.txt|.csv|.html|.pdf [\"PARAMETER=ITEM,ITEM..\" ...]   (input: program, version; then per table: table NAME, a line of columns, its rows; values split by |)   e.g. 052 000_Start/examples/rcpier_irc.txt /tmp/rcpier_irc.db /tmp/rcpier_irc.txt \"Footing Design Details=Two Way Shear\"";

        public static int Run(string[] args)
        {
            var host = RCPierHost.Fill(args[0], args[1], typeof(DetailedXtraReportsIRC), "RCPierResultsIRC.sql");
            var report = new DetailedXtraReportsIRC(args[1]) { m_programName = host["program"], m_version = host["version"], m_fileName = args[0] };
            report.CreateReport();
            RCPierHost.Choose(report, args.Skip(3));
            report.ShowReport();
            RCPierHost.Export(report, args[2]);
            return 0;
        }
    }
}
