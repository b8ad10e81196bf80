/*
 * Runs the Part028 console command with a log path followed by a script of edits and commands,
 * captures everything it prints, and checks the ribbon and property tree listings, the edit
 * results, the design progress and the log echoed back. Console.Out is process-wide, so it is
 * swapped for a StringWriter and restored in finally even when Run throws.
 */
using System;
using System.IO;
using Start.Commands;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, so the other Start command test
    /// sharing this name cannot write into this redirected Console.Out.
    /// </summary>
    [Collection("Start console")]
    public class StartCommandTests
    {
        [Fact]
        public void RibbonAndPropertyTreeAreBuiltEditedAndRun()
        {
            string log = Path.GetTempFileName();
            // GetTempFileName creates the file; deleting it keeps only a unique path, so Part028
            // starts without an existing log.
            File.Delete(log);
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            // The script first sets Span to 0 ft and asks for Design, which is expected to print
            // "run Design: disabled". It then sets a 30 ft span, section, steel and live load so
            // the second Design runs and the Summary reports W14X30 Grade50.
            try { Assert.Equal(0, Part028.Run(new[] { log, "Span=0 ft", "Design", "Span=30 ft", "Section=W14X30", "Steel=Grade50", "Loads/Live=2 kip/ft", "Design", "Summary" })); }
            finally { Console.SetOut(old); }
            // Removing carriage returns lets the expected "\n" literals match output written with
            // Windows line endings.
            string text = output.ToString().Replace("\r", "");

            Assert.Contains("  quick access: Button Save \"Saves the member\" (Separator gap), icon Save\n  tab 1 Member (M)\n    group Design (dialog: Member settings)\n", text);
            Assert.Contains("      ComboBox Section \"The member's section\" (Separator gap, in Geometry) = W12X26 of [W12X26, W14X30, W16X40]\n", text);
            Assert.Contains("      DropDownButton Report \"Writes the report\" (Separator gap): Summary, -, Loads\n", text);
            Assert.Contains("  Steel [List] = Grade36 of [Grade36, Grade50, Grade65]\n  Loads [Group]\n    Dead [Quantity] = 1.2 kip/ft\n", text);
            Assert.Contains("    Points [Worksheet] = Points columns Point:String, Force:Quantity; rows: P1 5 kip\n", text);
            Assert.Contains("worksheet of the stations: Stations columns Station:String, Distance:Quantity, Braced:Bool under Location(0, 1), (2, 2); rows: A 0 ft False; B 20 ft True\n", text);
            Assert.Contains("set Span: 20 ft -> 0 ft\nrun Design: disabled\n", text);
            Assert.Contains("run Design:\n  progress: Design of M1\n  progress 0.00 section W14X30\n  progress 0.50 stability, unbraced\n  progress 0.75 stability, unbraced\n  progress 1.00", text);
            Assert.Contains("  summary: M1 W14X30, span 30 ft, designed with W14X30 Grade50\n", text);
            Assert.Contains("property tree read again:\n", text);
            Assert.Contains("    Live [Quantity] = 2 kip/ft\n", text);
            Assert.Contains("    Status [String, read only] = designed with W14X30 Grade50\n    Steps [Int, read only] = 2\n", text);
            Assert.Contains("log " + log + ":\n  BEGIN Design M1\n    BEGIN ActionStep CheckSection\n      W14X30 over 30 ft\n    END ActionStep CheckSection\n    BEGIN ActionStep CheckStability\n  END Design M1\n", text);
            File.Delete(log);
        }
    }
}
