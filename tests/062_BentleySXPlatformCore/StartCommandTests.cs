/*
 * These tests run the jobs of the 062 start command and check its console output and the file it
 * writes.
 */
using System;
using System.IO;
using System.Linq;
using Start.Commands;
using Xunit;

namespace Tests.CoreTests
{
    /// <summary>
    /// Turning off parallelization keeps these tests from overlapping others while they change the
    /// global unit system and Console.Out.
    /// </summary>
    [CollectionDefinition("Start 062", DisableParallelization = true)]
    public class Start062Collection
    {
    }

    /// <summary>The jobs as the start's 062 command runs them: it sets the global unit system and writes to the console, so it runs alone.</summary>
    [Collection("Start 062")]
    public class StartCommandTests
    {
        /// <summary>
        /// This helper runs the command with output captured and asserts that it returns 0. It
        /// restores the console in finally and strips "\r" so the text compares the same on any
        /// platform.
        /// </summary>
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part062.Run(args)); }
            finally { Console.SetOut(old); }
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void ValuesShowInTwoUnitSystems()
        {
            // The arguments are two FAMILY:Force:Length systems followed by Name=value pairs; each
            // value is then printed in both systems.
            string output = Run("units", "AMERICAN:Kip:Inch", "INTERNATIONALSYSTEM:KiloNewton:Millimeter", "Moment=100 kip*ft", "LargeLength=30 ft");
            // In the kip-inch system a Moment shows in kip*in (100 × 12 = 1200), but a LargeLength
            // stays in feet.
            Assert.Contains("Moment             100 kip*ft     = 1200 kip*in", output);
            Assert.Contains("LargeLength        30 ft          = 30 ft", output);
            Assert.Contains("Moment             100 kip*ft     = 135581.795 kN*mm", output);
            Assert.Contains("LargeLength        30 ft          = 9.144 m", output);
        }

        [Fact]
        public void DataIsSavedAndReloaded()
        {
            string input = Path.GetTempFileName(), saved = Path.GetTempFileName();
            File.WriteAllLines(input, new[] { "[Splice]", "Name=Web splice", "Bolts=6", "Loads=1", "Loads[0].Axial=80 kp" });
            // Each descriptor is given as Name=Type, and a table is given by its column as
            // Column:Type.
            string output = Run("repo", input, saved, "Name=String", "Bolts=Int", "Loads=Axial:Quantity");
            // Skip(1) passes over the section header; the saved lines match the input apart from
            // that header.
            Assert.Equal(new[] { "Name=Web splice", "Bolts=6", "Loads=1", "Loads[0].Axial=80 kp" }, File.ReadAllLines(saved).Skip(1));
            Assert.Contains("(2 data in the repository): the same values", output);
            File.Delete(input);
            File.Delete(saved);
        }
    }
}
