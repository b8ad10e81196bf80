/*
 * Runs Part026 on a section file holding one line of each kind, with 2 as the second argument, and
 * checks the printed text for each section. Console output is captured in a StringWriter. The
 * finally block restores the console and deletes the input file even when the run fails.
 */
using System;
using System.IO;
using Start.Commands;
using Xunit;

namespace Tests.SteelSectionsLibraryTests
{
    /// <summary>The jobs as the start's 026 command runs them from a section file.</summary>
    [Collection("Console output")]
    public class StartCommandTests
    {
        [Fact]
        public void SectionsFromAFileArePrintedWithTheirProperties()
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, new[]
            {
                "# one of each kind",
                "custom W300 SectionI 300 150 8 12",
                "polyline PL eSolid 0 0,0 200,0 200,20 0,20 0,0",
                "polyline L eOpenThinWalled 10 100,0 0,0,15 0,100 smooth 3",
                "standard W12X26 I 12.2 6.49 0.23 0.38 0.68 0.75 Area=7.65 Irr=204",
                "standard 2L 2Angles 4 3 0.25 0.375 0.625 eLLBB",
            });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part026.Run(new[] { input, "2" })); }
            finally { Console.SetOut(old); File.Delete(input); }
            // Carriage returns are stripped so the expected text can use plain \n line ends on any
            // platform.
            string text = output.ToString().Replace("\r", "");

            Assert.Contains("W300: Custom\n  5 segments, extents R 0 to 150, T -6 to 294\n  Area 5904, ", text);
            Assert.Contains(", Cw 1.39968E+11, J 221952, ", text);
            Assert.Contains("  not scaled: Scaling is not supported for custom sections\n", text);
            Assert.Contains("PL: Custom\n  4 segments, extents R 0 to 200, T 0 to 20\n  Area 4000, ", text);
            Assert.Contains("L: Custom\n  7 segments, ", text);
            // The standard shape is scaled from the given Area 7.65 and Irr 204: 7.65 × 4 = 30.6
            // and 204 × 16 = 3264, with every dimension doubled.
            Assert.Contains("W12X26: I\n  d 12.2, bf 6.49, tw 0.23, tf 0.38, k 0.68, k1 0.75\n  section API: I\n"
                + "  Depth 12.2, FlangeWidth 6.49, FlangeThickness 0.38, WebThickness 0.23, FlangeWebFilletRadius 0.3\n"
                + "  scaled by 2: Area 30.6, Irr 3264, Cw 0\n  d 24.4, bf 12.98, tw 0.46, tf 0.76, k 1.36, k1 1.5\n", text);
            Assert.Contains("2L: DoubleAngle\n  d 4, b 3, t 0.25, s 0.375, k 0.625, A 0\n"
                + "  built-up about r: Ri 0, Rib 0, H 0; about t: Ri 0.648664, Rib 0.895339, H 1.84954\n", text);
        }
    }
}
