/*
 * PierReport.Run copies a pier example input and replaces each line whose first word matches a
 * swap. It then runs a start-console command with the input, a spare temporary file, an output
 * path and the user's choices, and returns the exported text. The console output is kept in
 * ConsoleText so tests can read the echoed choices after the run. DetailedReportTests drive
 * Part051 on rcpier.txt to check three things: the default report covers every part, choices
 * narrow the parts, POIs and report types, and input swaps for the edition and the shear method
 * change clause references and notes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.RCPierDevExpressReportsTests
{
    /// <summary>Runs a pier report command of the start on its example input (lines swapped as given) and the user's choices; returns the exported text (and the console's).</summary>
    internal static class PierReport
    {
        /// <summary>
        /// This is shared static state, overwritten by every Run and read after it. The "Start
        /// console" collection runs its tests one at a time in xUnit, so one test's console text is
        /// not replaced by another test's while it is being read.
        /// </summary>
        public static string ConsoleText;

        public static string Run(Func<string[], int> command, string example, string[] swaps, params string[] choices)
        {
            // The export path is a temporary name with ".txt" appended, so it differs from the
            // empty file that GetTempFileName created.
            string input = Path.GetTempFileName(), output = Path.GetTempFileName() + ".txt";
            // A swap replaces a line when both have the same first space-separated word, and only
            // the first matching swap is used. For example, "lrfd 3" replaces whichever line
            // begins with "lrfd". Lines with no matching swap are copied unchanged.
            File.WriteAllLines(input, File.ReadAllLines(StartConsole.Example(example))
                .Select(line => swaps.FirstOrDefault(s => s.Split(' ')[0] == line.Split(' ')[0]) ?? line));
            // The arguments go in this order: input path, a second temporary file, output path,
            // then the choices.
            ConsoleText = StartConsole.Run(command, new[] { input, Path.GetTempFileName(), output }.Concat(choices).ToArray());
            // Carriage returns are removed so the assertions can use "\n" whatever line endings
            // the export wrote.
            return File.ReadAllText(output).Replace("\r", "");
        }
    }

    [Collection("Start console")]
    public class DetailedReportTests
    {
        static string Run(string[] swaps, params string[] choices) => PierReport.Run(Start.Commands.Part051.Run, "rcpier.txt", swaps, choices);

        [Fact]
        public void CommandFillsTheResultsAndExportsTheDesignDetailsOfEveryPart()
        {
            string text = Run(new string[0]);
            Assert.Contains("Time:\t", text);
            Assert.Contains("RC Pier\t10.0", text);
            Assert.Contains("POI at location 2.5ft\nFlexural design details for Maximum\nControlling load combination Strength I\n", text);
            Assert.Contains("Factored design moment, Mu \t1250.4\tkip-ft", text);
            Assert.Contains("Strut Design Details\nS1\nFlexural Design\nPOI at location 0ft\n", text);
            Assert.Contains("C2\nShear/Torsion\nPOI at location 0ft\nShear/torsion design details in z-direction for Right", text);
            Assert.Contains("F1\nFlexural Design\nPOI at location 3.5ft\nFlexural design in x direction( Right)", text);
            Assert.Contains("Two Way Shear\nColumn C1\nTwo Way Shear Checking details\n", text);
        }

        [Fact]
        public void ChoicesPickThePartsPoisAndReportTypes()
        {
            // Each choice is "Name=value", and a list is comma-separated. An empty value such as
            // "Strut Selection=" echoes as [NONE], while an option left out echoes as [All].
            string text = Run(new string[0], "Cap POI Selection=12.5", "Cap Design Details=Fatigue Checking", "Strut Selection=",
                "Column Selection=C2", "Footing Design Details=Two Way Shear,Cracking Control Checking");
            Assert.Contains("Cap POI Selection : 12.5", PierReport.ConsoleText);
            Assert.Contains("Strut Selection : [NONE]", PierReport.ConsoleText);
            Assert.Contains("Strut Design Details : [All]", PierReport.ConsoleText);
            Assert.Contains("Cap Design Details\nFatigue Checking\nPOI at location 12.5ft\nFatigue checking details for Bottom\n", text);
            // The "12.5ft" occurrences are removed first, because "2.5ft" is a substring of them
            // and would otherwise match.
            Assert.DoesNotContain("2.5ft", text.Replace("12.5ft", ""));
            Assert.DoesNotContain("Flexural design", text);
            Assert.DoesNotContain("Strut Design Details", text);
            // With only C2 chosen, C1's heading still appears, but only C2 is followed by POI
            // details.
            Assert.Contains("Column Design Details\nC1\nShear/Torsion\nC2\nShear/Torsion\nPOI at location 0ft\n", text);
            Assert.Contains("F1\nTwo Way Shear\nColumn C1\n", text);
            Assert.Contains("Cracking control checking details in x direction( Right)", text);
            Assert.DoesNotContain("One Way Shear", text);
        }

        [Fact]
        public void EditionShearMethodsAndResultsDecideClausesNotesAndChecks()
        {
            string edition2 = Run(new string[0]);
            Assert.Contains("\t1820.6\tkip-ft\t5.7.3.2", edition2);
            // the cap's flexure is tension controlled, the strut's in transition (its strain between the limits)
            Assert.Contains("Tension/Compression control\tT", edition2);
            Assert.Contains("Tension/Compression control\tI", edition2);
            // a negative allowed spacing prints as *** and fails the check
            Assert.Contains("\t***\tin\t5.7.3.4\nProvided spacing of steel reinforcement, S_prv\t6\tin\t\nCheck if the spacing (S_prv) of the provided reinforcement is no greater than the spacing (S_req) allowed\tNG", edition2);
            // a one-way shear POI outside the footing gets its heading and no table
            Assert.Contains("POI at location 9.5ft Outside of Footing\nTwo Way Shear\n", edition2);
            // the column whose UID is 2 reads the second row of the column materials (f'c 5, not 4)
            Assert.Contains("Shear/torsion design details in z-direction for Right\nControlling load combination Strength V\nDescription\tValues\tUnits\tReferences\nMaterials\t\t\t\n\t5\tksi", edition2);

            // Swapping in "lrfd 3" and "shear 1,1,1,1" moves the same moment to clause 5.6.3.2.
            // Shear/Torsion and One Way Shear then print only a note that they need the MCFT
            // method, while Flexural Design is still reported.
            string edition3 = Run(new[] { "lrfd 3", "shear 1,1,1,1" });
            Assert.Contains("\t1820.6\tkip-ft\t5.6.3.2", edition3);
            Assert.Contains("Cap Design Details\nFlexural Design\n", edition3);
            Assert.Contains("\nShear/Torsion report is available only for MCFT Equation method.\nPOI at location 2.5ft\n", edition3);
            Assert.Contains("\nOne Way Shear report is available only for MCFT Equation method.\nPOI at location 3.5ft\n", edition3);
        }
    }
}
