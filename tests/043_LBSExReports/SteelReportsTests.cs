/*
 * Runs the steel-bridge report command on an example model and checks the text of the reports it
 * exports or prints. SteelRun copies the example input with chosen setting lines replaced. It then
 * runs the command with that input, a fresh database, an output base name "B" in a new directory,
 * an export extension and report method names, and returns each exported file's text by name.
 * Method arguments follow a colon, as in "ShowFatigueReport:true". Later facts read ConsoleText,
 * or open DataBase with SQLite and then drive SteelReports, the code-check report classes or
 * SteelReportViewDlg directly.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using LBSExReports;
using Xunit;

namespace Tests.LBSExReportsTests
{
    /// <summary>Runs the start's 043 command on its example input (setting lines swapped as given) with the facade methods given; returns the exported files' texts by name.</summary>
    internal static class SteelRun
    {
        /// <summary>
        /// Static and overwritten by every run, so a fact must read it right after its own Run.
        /// </summary>
        public static string ConsoleText;
        /// <summary>
        /// Path of the database the last run filled, for facts that query or change it afterwards.
        /// </summary>
        public static string DataBase;

        public static Dictionary<string, string> Run(string ext, string[] swaps, params string[] methods)
        {
            return RunOn("steel_bridge.txt", ext, swaps, methods);
        }

        public static Dictionary<string, string> RunOn(string example, string ext, string[] swaps, params string[] methods)
        {
            // The random directory holds only this run's exports, so listing it below returns
            // exactly what the command wrote; "B" is the base name that the export file names
            // start with.
            string input = Path.GetTempFileName(), output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "B");
            Directory.CreateDirectory(Path.GetDirectoryName(output));
            // GetTempFileName creates an empty file for the command to fill.
            DataBase = Path.GetTempFileName();
            // Each example line is replaced by the first swap whose first space-separated word
            // matches the line's own; the swap "units metric" replaces a line starting with
            // "units", and lines with no matching swap are copied unchanged.
            File.WriteAllLines(input, File.ReadAllLines(StartConsole.Example(example))
                .Select(line => swaps.FirstOrDefault(s => s.Split(' ')[0] == line.Split(' ')[0]) ?? line));
            // Arguments go in this order: input path, database path, output base name, export
            // extension, then the report methods as given.
            ConsoleText = StartConsole.Run(Start.Commands.Part043.Run, new[] { input, DataBase, output, ext }.Concat(methods).ToArray());
            // Carriage returns are stripped so the expected texts can use "\n" on any platform.
            return Directory.GetFiles(Path.GetDirectoryName(output)).ToDictionary(f => Path.GetFileName(f), f => File.ReadAllText(f).Replace("\r", ""));
        }
    }

    /// <summary>
    /// Facts in one xUnit collection run one at a time, which the shared static fields of SteelRun
    /// rely on.
    /// </summary>
    [Collection("Start console")]
    public class SteelReportsTests
    {
        [Fact]
        public void CommandFillsTheDatabaseAndExportsTheCrossFrameForcesOfTheDeadLoads()
        {
            // With no swaps the example's own settings apply; txt exports separate columns with
            // tabs, csv with commas.
            string text = SteelRun.Run("txt", new string[0], "ShowCrossFrameForcesReport")["B_CrossFrameForces.txt"];
            Assert.Contains("Steel Bridge Design [AASHTO LRFD 2017]\t1.0", text);
            Assert.Contains("DC1\nSteel self weight\n", text);
            Assert.Contains("1\tG G1\t1.50\t0.50\t-1.40\t-0.50\tG G2\n2\tG G1\t3.00", text);
            // live loads (types 5 and 6) are the live-load reports' own
            Assert.DoesNotContain("HL-93", text);
            Assert.Contains("report: ", SteelRun.ConsoleText);
        }

        [Fact]
        public void MetricUnitsConvertTheForcesAndTheirHeadings()
        {
            string text = SteelRun.Run("csv", new[] { "units metric" }, "ShowCrossFrameForcesReport")["B_CrossFrameForces.csv"];
            // Metric headings change to kN and kN-m. At about 1.3558 kN-m per kip-ft and 4.4482 kN
            // per kip, 1.5 and -1.40 kip-ft become 2.03 and -1.90, and 0.5 kip becomes 2.22.
            Assert.Contains("Mz (kN-m)", text);
            // 1.5 kip-ft and 0.5 kip
            Assert.Contains("1,G G1,2.03,2.22,-1.90,-2.22,G G2", text);
        }

        [Fact]
        public void FatigueReportOfTubGirdersAddsTheWebTransverseBending()
        {
            // One run calls the fatigue report twice: false writes the girder file and true the
            // tub file, each under its own name.
            var files = SteelRun.Run("txt", new string[0], "ShowFatigueReport:false", "ShowFatigueReport:true");
            string girder = files["B_FatigueReport.txt"], tub = files["B_FatigueTubReport.txt"];
            Assert.Contains("Fatigue I\nFeature\tDetail\tFatigue LL", girder);
            // The last column is the ratio of the two before it: 3.100 / 10.000 = 0.310, and for
            // the tub row 5.500 / 22.000 = 0.250.
            Assert.Contains("T/Flange to Web\tB\tFatigue I\t1.200\t3.100\t10.000\t0.310", girder);
            Assert.Contains("Vu\t25.000\nVcr\t60.500\n0.4130\tPassed", girder);
            Assert.DoesNotContain("Web Trans. Bending", girder);
            Assert.Contains("Web Trans. Bending\tB\tFatigue I\t2.400\t5.500\t22.000\t0.250", tub);
        }

        [Fact]
        public void DesignChecksExportOneFilePerCheckType()
        {
            // Argument -1 exports one file per check type, named after the type, nine for this
            // example.
            var files = SteelRun.Run("txt", new string[0], "ExportDesignCheckReport:-1");
            Assert.Equal(9, files.Keys.Count(f => f.StartsWith("B_DesignCheckReport_")));
            Assert.Contains("POI Location: 50.000 ft (0.50) Span 1 at 50 ft\nStrength Limit State (Article 6.10.6)", files["B_DesignCheckReport_Strength Limit State.txt"]);
            string summary = files["B_DesignCheckReport_Summary Reports.txt"];
            Assert.Contains("Composite\t-\tStrength I\n50.000\t0.500\t6.10.7.2.1-1\n\t\t0.950", summary);
            // each combination's table lists its own points of interest only
            Assert.Contains("Load combination:\tService II\t", summary);
        }

        [Fact]
        public void FieldSpliceDesignReportListsTheSpliceDataAndChecks()
        {
            // This report writes to the bare base name, B.txt, with no suffix.
            string text = SteelRun.Run("txt", new string[0], "ShowFieldSpliceDesignReport:1,1")["B.txt"];
            Assert.Contains("Girder Data:\nTop flange 16 x 1.00 in\tTop flange 16 x 1.25 in", text);
            Assert.Contains("Bolt spacing\tin\t6.00\t2.63\t3.00\tPass", text);
            // Ratios are demand over capacity: 310.50 / 412.80 ≈ 0.75. The next row puts the load
            // description before its ratio, 280.40 / 395.20 ≈ 0.71.
            Assert.Contains("Bolt Shear Resistance\t\t\nDescription\tUnits\tDemand\tCapacity\tRatio\tLoad Description\tReference\nStrength I\tkip\t310.50\t412.80\t0.75\tStrength I\t6.13.2.7\nDescription", text);
            Assert.Contains("Bolt shear, Strength I\tkip\t280.40\t395.20\tStrength I\t0.71\t6.13.6.1.4b", text);
            // the flange fatigue forces in their own section
            Assert.Contains("Fatigue I\tLeft\t0.26\t0.15\t0.44\t0.18\t0.29\t0.01\t0.03\t0.03\n", text);
        }

        [Fact]
        public void AnalysisTypeTwoPicksTheFiniteElementReports()
        {
            var files = SteelRun.Run("txt", new string[0], "ShowGirderForcesReport:false");
            Assert.Contains("Girder Forces\n", files["B_GirderForces.txt"]);
            Assert.Contains("G\tG1\t50.000\t0.500\tLeft\tDeck\t0.000\t0.000\t1125.000\t56.250\t-56.250", files["B_GirderForces.txt"]);
            // A second run with analysis type 2 writes another layout under the same girder-forces
            // file name: member forces per load case, locations to four decimals and more columns.
            files = SteelRun.Run("txt", new string[0], "SetAnalysisType:2", "ShowGirderForcesReport:false", "ShowLLCentrifugalForcesReport:false", "ShowLLForcesReport:false");
            Assert.Contains("Member Forces\nG\nG1\nDC1\nSteel self weight\n", files["B_GirderForces.txt"]);
            Assert.Contains("50.0000\t0.5000\t0\t0.00\t0.00\t22.50\t0.00\t1125.00\t56.25\t-56.25", files["B_GirderForces.txt"]);
            // the centrifugal and the live-load forces each keep their own file
            Assert.Contains("Centrifugal forces and super elevation\n", files["B_LLCentrifugalForces.txt"]);
            Assert.StartsWith("Live Load Forces\n", files["B_LLForces.txt"]);
        }

        [Fact]
        public void ListReportsShowTheirTablesRowsAndFlagsPickTheirColumns()
        {
            // A bare method name takes no argument; each report here writes its own file.
            var files = SteelRun.Run("txt", new string[0], "ShowSupportReactionsReport:true", "ShowCrossFrameLLForcesReport", "ShowSummaryUnderDesignReport", "ShowRSAModalAnalysisResults", "ShowRSAMassParticipationsResults", "ShowTFLateralBracingForcesReport");
            Assert.Contains("GirderGroup\tGirderName\tNodeAlong\tFx\tFy\tFz\tMx\tMy\tMz\nG\tG1\t0.000\t4.500\t1.200\t6.800", files["B_SupportReactionsDL.txt"]);
            string liveLoads = files["B_CrossFrameLLForces.txt"];
            Assert.Contains("HL-93\tG1\tG2\t1\t2.500\t7.500\t-2.500\t-7.000", liveLoads);
            // The live-load cross-frame file carries no dead-load case such as Deck.
            Assert.DoesNotContain("Deck", liveLoads);
            Assert.Contains("G\tG1\t50.000\t0.500\tFlexure, top flange\t1.042\t6.10.7.2.1-1", files["B_SumUnderDesign.txt"]);
            // each RSA export writes its own file
            Assert.Contains("ModeNo\tFrequency\tPeriod\n1\t2.450\t0.408", files["B_RSAModalAnalysis.txt"]);
            Assert.Contains("ModeNo\tMassX\tMassY\tMassZ\n1\t0.000\t82.100", files["B_RSAMassParticipations.txt"]);
            Assert.Contains("LoadName\tBracingID\tFx\nSteel self weight\t1\t1.700", files["B_TFLateralBracingForces.txt"]);
        }

        [Fact]
        public void ShearConnectorExportWalksTheStrengthAndFatigueListsTogether()
        {
            var files = SteelRun.Run("txt", new string[0], "ExportShearConnectorDesignReport");
            // Export file names carry two indices; for this example only _0_0 and _1_1 are
            // written.
            Assert.Equal(new[] { "B_ShearConnectorDesign_0_0.txt", "B_ShearConnectorDesign_1_1.txt" }, files.Keys.OrderBy(k => k));
            Assert.Contains("G\tG1\t50.000\tStrength IV\tFatigue II\t15.500\t5.800\t28.100\t0.700", files["B_ShearConnectorDesign_1_1.txt"]);
            Assert.DoesNotContain("Strength I\t", files["B_ShearConnectorDesign_1_1.txt"]);
        }

        [Fact]
        public void ShearConnectorExportOfAGirderWithoutConnectorsEndsAfterOneFile()
        {
            // Running on a task with a 60-second wait turns an export that never returns into a
            // failed assertion instead of a stuck run.
            var export = System.Threading.Tasks.Task.Run(() => SteelRun.RunOn("steel_girder_no_studs.txt", "txt", new string[0], "ExportShearConnectorDesignReport"));
            Assert.True(export.Wait(60000), "the export never ends");
            // A girder without shear connectors still gets the first file, with the combination
            // headings.
            Assert.Equal(new[] { "B_ShearConnectorDesign_0_0.txt" }, export.Result.Keys);
            Assert.Contains("StrengthCombination\tFatigueCombination", export.Result["B_ShearConnectorDesign_0_0.txt"]);
        }

        [Fact]
        public void PreviewsAnswerTheirParameterRequestAndPrintToTheConsole()
        {
            // These reports preview to the console instead of writing files, so the fact reads
            // ConsoleText.
            SteelRun.Run("txt", new string[0], "ShowLoadRatingLFDReport", "ShowLLLaneLoadingDetailsReport");
            string console = SteelRun.ConsoleText;
            // the summary of each rating combination names the lower of the flexure and shear factors
            Assert.Matches("SUMMARY REPORT - G:G1\n(.*\n){4}HS20 Inventory\t100.000\t(Flexure Strength|Shear)\t", console);
            Assert.Contains("ISG No:\t103\tType:\tMz positive\n", console);
            Assert.Contains("1600.000\t1.000\t1.000\t1312.400\t1.000\t488.100", console);
            Assert.Contains("Lane Load (UDL) Patches\nUDL No\t", console);
        }

        [Fact]
        public void MetricPreviewsConvertTheRatingSummaryLocationOnceTheShearLoadsAndTheWebResults()
        {
            // The metric swap converts lengths and forces in the previews but leaves rating
            // factors and ratios as they are.
            SteelRun.Run("txt", new[] { "units metric" }, "ShowLoadRatingReport", "ShowDesignOptimizationReport:false");
            // At 4.4482216 kN per kip the shear loads print as 266.893, 44.482, 33.362 and 320.272
            // kN. 100 ft prints as 30.480 m, and at 25.4 mm per inch the web thickness 0.5625 in
            // prints as 14.2875 mm.
            string console = SteelRun.ConsoleText;
            // 100 ft; the rating factor 1.45 is no unit
            Assert.Contains("HS20 Inventory\t30.480\tFlexure\t6A.4.2.1-1\t1.450\t36.000", console);
            // the shear loads DC1 60, DC2 10, DW 7.5 and LL 72 kip
            Assert.Contains("DC1\n(kN)\tDC2\n(kN)\tDW\n(kN)\tLL\n(kN)\n0.000\t1.800\t36.000\t64.800\t1868.253\t6A.4.2.1-1\t1.000\t1.000\t266.893\t44.482\t33.362\t320.272", console);
            // tw 0.5625 in and d0 120 in, required 0.5 in and 96 in
            Assert.Contains("0.00\t0\t150\t14.2875\t3\t0\t421\t12.7000\t2\t0\t380\t19.0500", console);
        }

        [Fact]
        public void RatingSummaryComparesTheShearOfCombinationsAfterOneWithoutMomentFactors()
        {
            // A run with no methods only fills the database, which the fact then edits.
            SteelRun.Run("txt", new string[0]);
            using (var db = new SQLiteConnection("Data Source=" + SteelRun.DataBase + ";Version=3;"))
            {
                db.Open();
                // Combination 1 gets this value in place of its moment factors, and combination 2
                // a shear factor of 1.2 at nodes 2 and 5. The summary is then expected to report
                // shear at 1.2 for HS20 Operating.
                new SQLiteCommand("UPDATE LoadRating SET momentFactor = -1010.101 WHERE CombinationID = 1", db).ExecuteNonQuery();
                new SQLiteCommand("UPDATE LoadRating SET shearFactor = 1.2 WHERE CombinationID = 2 AND NodeID IN (2, 5)", db).ExecuteNonQuery();
            }
            var reports = new SteelReports();
            reports.SetDataBasePath(SteelRun.DataBase);
            // Console output is captured and restored in finally, so a report that throws does not
            // leave later facts writing to the captured writer.
            TextWriter old = Console.Out, console = new StringWriter();
            Console.SetOut(console);
            try
            {
                reports.ShowLoadRatingReport();
            }
            finally
            {
                Console.SetOut(old);
            }
            Assert.Contains("HS20 Operating\t50.000\tShear\t6A.4.2.1-1\t1.200\t36.000\t72.000", console.ToString());
        }

        [Fact]
        public void ExportWritesCsvTxtOrPdfAndNothingForOtherExtensions()
        {
            // The xls extension exports nothing, leaving the output directory empty.
            Assert.Empty(SteelRun.Run("xls", new string[0], "ShowNodeDisplacementReport"));
            Assert.Contains("G,G1,50.000,0.500,Deck,0.000,-5.625", SteelRun.Run("csv", new string[0], "ShowNodeDisplacementReport")["B_NodeDisplacement.csv"]);
        }

        [Fact]
        public void MetricStrengthLimitStateConvertsTheShearForcesButNotTheirRatio()
        {
            // Argument 8 exports the strength limit state file.
            string text = SteelRun.Run("txt", new[] { "units metric" }, "ExportDesignCheckReport:8")["B_DesignCheckReport_Strength Limit State.txt"];
            // Vu 0.406 and PhiVn 0.164 kip
            Assert.Contains("Vu\t1.806\nΦVn\t0.730\n0.1800\tPassed", text);
        }

        [Fact]
        public void DesignCheckReportDropsTheSummaryDeselectedSinceTheLastPass()
        {
            SteelRun.Run("txt", new string[0]);
            var report = new CodeCheckerTestReports(SteelRun.DataBase, 1, false);
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            // Parameter 9 brings in the overall summary. After switching to 8, CreateDocument
            // rebuilds the report, and the second export no longer holds the summary.
            report.SetDefaultParameters(new long[] { 9 });
            report.ExportToText(first);
            report.SetDefaultParameters(new long[] { 8 });
            report.CreateDocument();
            report.ExportToText(second);
            Assert.Contains("Overall Design Summary Report", File.ReadAllText(first));
            Assert.DoesNotContain("Overall Design Summary Report", File.ReadAllText(second));
        }

        [Fact]
        public void CrossFrameCodeCheckPrintsTheRowsOfACombinationAfterOneWithout()
        {
            SteelRun.Run("txt", new string[0]);
            using (var db = new SQLiteConnection("Data Source=" + SteelRun.DataBase + ";Version=3;"))
            {
                db.Open();
                // With combination 1's rows removed, the report must still print combination 2,
                // Service II, and its rows.
                new SQLiteCommand("DELETE FROM CrossFrameCodeCheck WHERE LoadCombination = 1", db).ExecuteNonQuery();
            }
            var reports = new SteelReports();
            reports.SetDataBasePath(SteelRun.DataBase);
            string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // SetExportName takes a base path and an extension; this report appends
            // "_CrossFrameCodeCheck.txt" to the base.
            reports.SetExportName(output, "txt");
            reports.ShowCrossFrameCodeCheckReport(true);
            string text = File.ReadAllText(output + "_CrossFrameCodeCheck.txt").Replace("\r", "");
            Assert.Contains("Load Combination:\tService II\nExternal Cross-Frame", text);
            Assert.Contains("2\tBay 1\t50.00\t50.00\tDiagonal", text);
        }

        [Fact]
        public void TubCodeCheckReportPrintsTheCheckTypesChosen()
        {
            SteelRun.Run("txt", new string[0]);
            var report = new CodeCheckerTubReports(SteelRun.DataBase, 1, false);
            // Parameter 8 picks the strength limit state check, whose heading and POI location the
            // export is expected to show.
            report.SetDefaultParameters(new long[] { 8 });
            string path = Path.GetTempFileName();
            report.ExportToText(path);
            string text = File.ReadAllText(path);
            Assert.Contains("Strength Limit State", text);
            Assert.Contains("POI Location: 50.000 ft (0.50) Span 1 at 50 ft", text);
        }

        [Fact]
        public void ResultsDialogPreviewsTheNodeDisplacements()
        {
            SteelRun.Run("txt", new string[0]);
            var dialog = new SteelReportViewDlg();
            dialog.SetDataBasePath(SteelRun.DataBase);
            // The dialog is given the database path and analysis type 1 before the report, which
            // it prints to Console.Out.
            dialog.SetAnalysisType(1);
            TextWriter old = Console.Out, console = new StringWriter();
            Console.SetOut(console);
            try
            {
                dialog.ShowNodeDisplacementReport();
            }
            finally
            {
                Console.SetOut(old);
            }
            Assert.Contains("Node Displacements\n", console.ToString().Replace("\r", ""));
            Assert.Contains("G\tG1\t50.000\t0.500\tDeck\t0.000\t-5.625", console.ToString());
        }
    }
}
