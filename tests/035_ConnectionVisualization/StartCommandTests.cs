using System;
using System.IO;
using Start.Commands;
using Xunit;

namespace Tests.ConnectionVisualizationTests
{
    /// <summary>The pad's view models opened by the start on the example web splice file: its class, its inputs as the
    /// data report gives them, its status, Optimize and the design report, and the class selector's lists.</summary>
    [Collection("Start console")]
    public class StartCommandTests
    {
        private static string Example(string name) => StartConsole.Example(name);

        private static string Run(params string[] args) => StartConsole.Run(Part035.Run, args);

        [Fact]
        public void ThePadOpensTheSpliceFileDesignsAndOptimizesIt()
        {
            string text = Run(Example("aashto_splices.txt"), Example("web_splice.ctx"), "optimize", "select");

            Assert.StartsWith("Bentley.AASHTO.WebSplicePlate \"Web-G1\", view model WebSplicePlate_VM, optimizable\ninputs (data report):\n", text);
            Assert.Contains("        Section: W36X150\n        Material: A709-50\n", text);
            Assert.Contains("        Plate thickness: 0.375 in\n", text);
            Assert.Contains("        Bolt columns: 2\n        Bolt rows: 8\n", text);
            // Two 3/8 in plates are too thin (as 001 designs them); optimized, two 1/2 in plates of 4 bolt columns.
            Assert.Contains("status NoGood, critical ratio 1.655\noptimized, design report:\n", text);
            Assert.Contains("  Web Plate Thickness       : 0.500 (in)\n", text);
            Assert.Contains("  Total Number of Horz. Cols: 8\n", text);
            Assert.Contains("status NoGood, critical ratio 1.201\n", text);
            Assert.Contains("class selector, Structural type : Steel frame (of Steel frame)\n", text);
            Assert.Contains("  Connector type : Shear (of Shear, Moment)\n", text);
            Assert.EndsWith("  class Bentley.AASHTO.WebSplicePlate\n", text);
        }

        /// <summary>Invalid inputs are not designed: the pad keeps no status and lists the errors.</summary>
        [Fact]
        public void AnInvalidSpliceIsNotDesignedAndItsErrorsAreListed()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, Array.ConvertAll(File.ReadAllLines(Example("web_splice.ctx")), l => l == "PlateTp=0.375 in" ? "PlateTp=-1 in" : l));
            try
            {
                Assert.EndsWith("status NotDesigned, critical ratio 0\n  Plate thickness : Must be greater than zero\n", Run(Example("aashto_splices.txt"), file));
            }
            finally { File.Delete(file); }
        }
    }
}
