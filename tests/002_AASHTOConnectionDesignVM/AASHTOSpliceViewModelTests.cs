/*
 * Runs the start console's 001 command on a copy of the example splice input and checks what it
 * prints: the loaded connection classes, each splice's view model and its input data report. Run
 * either copies the example unchanged or keeps its lines up to the first "web" line and puts the
 * given splice lines in their place. A third test works the load grid view model directly and
 * checks that rows edited or added in its records reach the load table, and how its shear column
 * shows and reads quantities.
 */
using System;
using System.IO;
using System.Linq;
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls;
using Start.Commands;
using Xunit;

namespace Tests.AASHTOSpliceViewModelTests
{
    /// <summary>002: the splices' view models and input data reports, registered by its component beside 001's.</summary>
    [Collection("Start console")]
    public class AASHTOSpliceViewModelTests
    {
        private static string Example() => StartConsole.Example("aashto_splices.txt");

        /// <summary>
        /// With no splices the example is used as is; otherwise the example's splices are swapped
        /// for the given lines. The temporary input file is deleted even when the run throws.
        /// </summary>
        private static string Run(params string[] splices)
        {
            string input = Path.GetTempFileName();
            // TakeWhile stops at the first line equal to "web", dropping it and everything after.
            // If the example had no such line, the given splices would simply be appended after
            // all of it.
            File.WriteAllLines(input, splices.Length == 0 ? File.ReadAllLines(Example())
                : File.ReadAllLines(Example()).TakeWhile(l => l != "web").Concat(splices));
            try { return StartConsole.Run(Part001.Run, input); }
            finally { File.Delete(input); }
        }

        [Fact]
        public void StartMakesTheViewModelsAndReportsTheInputData()
        {
            // The example holds a web splice "Web-G1" and a flange splice "Flange-G1" with inside
            // plates.
            string output = Run();
            Assert.Contains("loaded AASHTO Connection Design and AASHTO Connection Design View Models: 2 connection classes", output);
            Assert.Contains("view model WebSplicePlate_VM \"Web-G1\"", output);
            Assert.Contains("view model FlangeSplicePlate_VM \"Flange-G1\"", output);
            // The web splice's inputs: its picture, the plate named from the bolt layout, the bolts.
            Assert.Contains(" [AASHTOWebSplicePlateBolted.bmp]", output);
            Assert.Contains("Section: PL 3/8x12 1/2x24", output);
            Assert.Contains("Bolt rows: 8", output);
            // The flange splice with inside plates: the double plate picture.
            Assert.Contains(" [AASHTOFlangeSplicePlateBoltedDoublePlate.bmp]", output);
            Assert.Contains("Inside plate width: 5 in", output);
        }

        [Fact]
        public void TheInputsShownFollowTheBoltLayoutAndThePlates()
        {
            // One flange splice with staggered top flange bolts and no interior plates, so the
            // single-plate picture is expected and no inside plate width.
            string output = Run("flange", "set Name=S LeftBeamSection=W36X150 RightBeamSection=W36X150 TopFlangeBoltConfiguration=Staggered HasInteriorPlates=false");
            // Only the text from the first "input data:" on is searched. If that text is missing,
            // IndexOf gives -1 and Substring throws, failing the test.
            string report = output.Substring(output.IndexOf("input data:"));
            Assert.Contains(" [AASHTOFlangeSplicePlateBolted.bmp]", report);
            Assert.DoesNotContain("Inside plate width", report);
            // The top flange shows its staggered bolts, the bottom flange its uniform ones.
            string[] lines = report.Split('\n');
            // Each bolt heading is followed by one line and then its row count, hence the offset
            // of 2.
            int top = Array.FindIndex(lines, l => l.Trim() == "Top flange staggered bolts");
            Assert.Equal("Staggered bolt rows: 4", lines[top + 2].Trim());
            // The line right after the top flange's uniform heading is already the staggered
            // heading, so the uniform group shows no rows once the top bolts are staggered.
            Assert.Equal("Top flange staggered bolts", lines[Array.FindIndex(lines, l => l.Trim() == "Top flange uniform bolts") + 1].Trim());
            int bottom = Array.FindIndex(lines, l => l.Trim() == "Bottom flange uniform bolts");
            // The bottom flange keeps its uniform bolts, here 2 rows.
            Assert.Equal("Bolt rows: 2", lines[bottom + 2].Trim());
        }

        [Fact]
        public void TheLoadGridEditsTheConnectionsLoadTable()
        {
            var loads = new LoadsV2M3Ax("Loads");
            int row = loads.Append();
            loads[row].Description = "Strength-I";
            loads[row].M33LLPositive = Quantity.Parse("500 kip*ft");
            // The grid wraps a table holding one row, so Records starts with a single record.
            var grid = new LoadsV2M3Ax_VM(loads);
            var records = grid.Records;
            Assert.Equal("Strength-I", Assert.Single(records).Description);
            records[0].LoadType = 2;
            records[0].DC1Max = 1.25;
            // Assigning Records back writes every record to the table: the edited first row and a
            // new second one, so Count becomes 2.
            grid.Records = records.Concat(new[] { new LoadsV2M3AxRecord_VM { Description = "Service-II", LoadType = 2 } }).ToArray();
            Assert.Equal(2, loads.Count);
            Assert.Equal(1.25, loads[0].DC1Max);
            Assert.Equal(2, loads[0].LoadType);
            // M33LLPositive was never touched in the grid, yet it survives the round trip. It is
            // compared as a double to 6 places.
            Assert.Equal(Quantity.Parse("500 kip*ft").ToDouble(), loads[0].M33LLPositive.ToDouble(), 6);
            Assert.Equal("Service-II", loads[1].Description);
            // The grid offers the load types under the numbers 001 reads: 0 strength, 2 service, 3 fatigue, 4 construction.
            Assert.Equal(new[] { 0, 2, 3, 4 }, LoadsV2M3AxRecord_VM.LoadTypeItems().Select(i => (int)i.Key));
            // The grid's shear columns hold forces: a shear is shown in force units and a number typed in is read in them.
            var shear = new WorksheetStructureConstructor().CreateFromCollectionType(grid.Records).Columns
                .OfType<QuantityColumnData>().Single(c => c.PropertyName == "V2DC1").QuantityData;
            // The converter formats and parses with the column's example value and units, so a
            // shear shows in force units.
            var cell = new QuantityConversor(shear.ExampleValue, shear.ShowUnits);
            Assert.Equal("40 kip", cell.Convert(Quantity.Parse("40 kip")));
            records = grid.Records;
            // "50" is typed with no unit and is read in the column's force unit, giving 50 kip
            // once written back.
            records[0].V2DC1 = (Quantity)cell.ConvertBack("50");
            grid.Records = records;
            Assert.Equal(Quantity.Parse("50 kip"), loads[0].V2DC1);
        }
    }
}
