/*
 * Tests the connection framework end to end through the interfaces a host uses, with the splice
 * plug-in from this test assembly loaded into a new CDF. Helpers build a loaded framework and a
 * splice whose capacity is 4 × 17.9 = 71.6 kip, so each test can predict its ratios. Two recording
 * callbacks turn what the framework writes to the host into plain strings to compare. The class
 * sits in the xUnit collection for the global unit system, so it never runs in parallel with other
 * tests in that collection; the last test changes those global units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Xunit;

namespace Tests.ConnectionFrameworkTests
{
    /// <summary>
    /// The framework as the host drives it, with the splice plug-in loaded from this assembly: connections, design,
    /// optimization, the design report, the class selector and the assignment of templates to model joints.
    /// </summary>
    [Collection("Global unit system")]
    public class FrameworkTests
    {
        /// <summary>
        /// Each call builds a separate framework with the splice component registered, loaded by
        /// the assembly's file path and the component's full type name.
        /// </summary>
        internal static CDF LoadedFramework()
        {
            var cdf = new CDF();
            cdf.LoadComponent(typeof(SpliceComponent).Assembly.Location, typeof(SpliceComponent).FullName);
            return cdf;
        }

        /// <summary>A splice of 4 bolts of 17.9 kip (71.6 kip) with the given shears, one load each.</summary>
        internal static Guid NewSplice(IConnections connections, params double[] shears)
        {
            // The connection is created by class name and then cast, so it must be the
            // BoltedSplice the plug-in registers. Loads are named LC1, LC2 and so on in order, and
            // passing no shears leaves the splice without loads.
            Guid id = connections.New("BoltedSplice");
            var splice = (BoltedSplice)connections[id];
            splice.Bolts = 4;
            splice.BoltShear = 17.9;
            for (int i = 0; i < shears.Length; i++)
                splice.Loads.Add("LC" + (i + 1), shears[i]);
            return id;
        }

        [Fact]
        public void DesignFindsTheCriticalLoadAndItsStatus()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            // Shears of 50, -80 and 30 against 71.6 kip: the -80 load gives 80 / 71.6 ≈ 1.12,
            // above one. It is therefore the critical load, numbered 2 because loads count from 1,
            // and the status is NoGood.
            IDesignResults results = connections.Design(NewSplice(connections, 50, -80, 30));

            Assert.Equal(StatusType.NoGood, results.Status);
            Assert.Equal(2, results.CriticalLoad);
            Assert.Equal(80 / 71.6, results.CriticalRatio, 9);
            Assert.Equal(50 / 71.6, results.Ratio(1), 9);
            // A load number with no load behind it gives a ratio of 0 rather than an error.
            Assert.Equal(0, results.Ratio(4));
            // The result key joins the text provider's location and capacity name, "Splice " and
            // "BoltShear".
            Assert.True(results.Exists("Splice BoltShear"));
            Assert.Equal("4 bolts", results.DesignTag);
        }

        [Fact]
        public void DesignStatusFollowsTheChecksAndTheLoads()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            // 50 / 71.6 ≈ 0.70 and every check passes, so the status is OK.
            Assert.Equal(StatusType.OK, connections.Design(NewSplice(connections, 50, 30)).Status);

            // One bolt passes on strength but fails the geometry check of at least two bolts.
            Guid one = NewSplice(connections, 10);
            ((BoltedSplice)connections[one]).Bolts = 1;
            // The strength ratio here is 10 / 17.9 ≈ 0.56, so only the check of 1 against the
            // range 2 to 8 fails, and that is reported as a warning rather than NoGood.
            Assert.Equal(StatusType.HasWarnings, connections.Design(one).Status);

            // A splice without loads has nothing to design, and Design returns null.
            Assert.Null(connections.Design(NewSplice(connections)));
        }

        [Fact]
        public void OptimizeTakesTheFewestBoltsThatCarryTheLoads()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            Guid id = NewSplice(connections, 50, 80);
            connections.Optimize(id);
            // 80 kip needs 80 / 17.9 = 4.5, so 5 bolts.
            Assert.Equal(5, ((BoltedSplice)connections[id]).Bolts);
            // The optimized count is kept in the connection, so a new design finds 80 / 89.5 ≈
            // 0.89 and OK.
            Assert.Equal(StatusType.OK, connections.Design(id).Status);

            Guid tooMuch = NewSplice(connections, 200);
            connections.Optimize(tooMuch);
            // 200 kip would need 200 / 17.9 ≈ 11.2 bolts, but the optimizer stops at the plug-in's
            // limit of 8 and leaves that count.
            Assert.Equal(8, ((BoltedSplice)connections[tooMuch]).Bolts);
        }

        [Fact]
        public void DesignReportWritesTheParagraphsCapacitiesEquationsAndChecks()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            var reporter = new RecordingReporter();
            // Designing for loads of 50 and 80 writes one capacity paragraph and one geometry
            // paragraph, in the order SpliceDesign reports them.
            connections.DesignReport(NewSplice(connections, 50, 80), reporter);

            // The capacity line shows capacity over solicitation for the critical load LC2, then
            // the logged equation with its reference. The recorder uses the invariant culture, so
            // 71.6 is always written with a dot.
            Assert.Equal(new[]
            {
                "Begin DesignCapacity Bolts",
                "Capacity BoltShear 71.6/80 LC2: Rn = 4 * 17.9 [J3.6]",
                "End",
                "Begin GeometryCheck Spacing",
                "IntegerCheck Number of bolts 4 passes",
                "End",
            }, reporter.Lines);
        }

        [Fact]
        public void DataReportAndViewModelAreBuiltForTheConnection()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            // The -80.5 shear checks that the table keeps each load's sign and decimals.
            Guid id = NewSplice(connections, 50, -80.5);
            connections[id].Name = "G1";
            var reporter = new RecordingDataReporter();
            connections.DataReport(id, reporter);
            // The bolt count comes from the joint the connection's data was copied into. The
            // Description column comes first by its column index, and the shears carry the force
            // unit of the default kip-in configuration.
            Assert.Equal(new[] { "Title G1", "Bolts = 4", "Table Loads: Description (String) LC1 LC2; Shear (Quantity) 50 kip -80.5 kip", "End" }, reporter.Lines);

            var model = (SpliceViewModel)connections.ViewModel(id);
            // The view model is handed the same connection instance the list holds.
            Assert.Same(connections[id], model.Splice);
            Assert.NotNull(model.Catalog.Sections);

            // The reporter of several connections keeps each connection's data and design together.
            Guid other = NewSplice(connections, 20);
            connections[other].Name = "G2";
            var design = new RecordingReporter();
            // Both recorders write to one list, so the order of the lines shows how the reporter
            // interleaves the data report and the design report of each included connection.
            reporter = new RecordingDataReporter(design.Lines);
            IReporter both = LoadedFramework().Factory.CreateReporter(connections);
            both.Include(id);
            both.Include(other);
            both.DataAndDesign(reporter, design);
            // Only titles and capacity paragraphs are kept: G1's data title is followed by its
            // design before G2 begins.
            Assert.Equal(new[] { "Title G1", "Begin DesignCapacity Bolts", "Title G2", "Begin DesignCapacity Bolts" },
                design.Lines.Where(l => l.StartsWith("Title") || l.StartsWith("Begin DesignCapacity")));
        }

        [Fact]
        public void ReportElementsOutsideTheirParagraphAreRefused()
        {
            // A reporting designer built by hand, with no connection, so the paragraph rules can
            // be driven directly.
            var reporter = new ConnectionDesignerReporter(new DesignResultsCollector(new SpliceTexts()), new CapacitySolicitationCalculator(new LoadsCursor()), new RecordingReporter());
            reporter.ReportBegin(EParagraphType.GeometryCheck, "Spacing");
            // A critical capacity is refused inside a GeometryCheck paragraph, and the message
            // names the paragraph's type.
            var e = Assert.Throws<UnexpectedReportElement>(() => reporter.ReportCriticalCapacity(null));
            Assert.Equal("Unexpected report element in the paragraph 'GeometryCheck'", e.Message);
            reporter.ReportEnd();
            // The first ReportEnd closed the paragraph, so a second one has no matching
            // ReportBegin and throws.
            Assert.Throws<ReportBeginWithoutReportEnd>(() => reporter.ReportEnd());
        }

        [Fact]
        public void NotationListsEverySymbolUsedAndEachWarningOnce()
        {
            var recording = new RecordingReporter();
            var reporter = new ConnectionDesignerReporter(new DesignResultsCollector(new SpliceTexts()), new CapacitySolicitationCalculator(new LoadsCursor()), recording);
            // Symbols marks both entries as used, so each is written as a DataValue of its name
            // and description.
            reporter.ReportEquationNomenclature(new Symbols());
            Assert.Equal(new[] { "DataValue Rn Nominal resistance", "DataValue n Number of bolts" }, recording.Lines.Where(l => l.StartsWith("DataValue")));

            var warnings = new Warnings();
            object owner = new object();
            warnings.Add(owner, 7, WarningTypes.Design);
            warnings.Add(owner, 7, WarningTypes.Design);
            // Adding the same owner and number twice is counted once.
            Assert.Equal(1, warnings.Total);
            Assert.Equal(new[] { 7 }, warnings.ToArray(WarningTypes.Design, owner));
        }

        [Fact]
        public void DrawingIsExportedToADxfFile()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            Guid id = NewSplice(connections, 50);
            // The splice joint names a single diagram, so 0 is the only index to export.
            Assert.Equal(new[] { "Elevation" }, connections.RenderDxfNames(id));
            string file = System.IO.Path.GetTempFileName();
            connections.ExportToDXF(id, 0, file);

            // The plate's outline of 4 bolts at 3 in, as the DXF file's lines (group codes 10, 20 to 11, 21).
            string[] dxf = System.IO.File.ReadAllLines(file).Select(l => l.Trim()).ToArray();
            var lines = new List<string>();
            // In the file, an entity starts with group code 0 followed by its type. The inner loop
            // then reads code and value pairs two lines at a time, until the next group code 0
            // begins another entity.
            for (int i = 0; i < dxf.Length; i++)
                if (dxf[i] == "LINE" && dxf[i - 1] == "0")
                {
                    var codes = new Dictionary<string, string>();
                    for (int k = i + 1; dxf[k] != "0"; k += 2)
                        codes[dxf[k]] = dxf[k + 1];
                    // A line's start point is in codes 10 and 20 and its end point in codes 11 and
                    // 21.
                    lines.Add(codes["10"] + "," + codes["20"] + " " + codes["11"] + "," + codes["21"]);
                }
            // The line loop of 3 × 4 = 12 by 6 comes out as four lines, the last one closing back
            // to the origin.
            Assert.Equal(new[] { "0,0 12,0", "12,0 12,6", "12,6 0,6", "0,6 0,0" }, lines);
            System.IO.File.Delete(file);
        }

        [Fact]
        public void ConnectionsKeepTheirDataErrorsAndCopies()
        {
            IConnections connections = LoadedFramework().Factory.CreateConnectionsList();
            Guid id = NewSplice(connections, 50);
            Guid copy = connections.New("BoltedSplice");
            // A new splice has 0 bolts and 0 shear, so its data differs from the first splice's 4
            // and 17.9, and it fails validation.
            Assert.False(connections.EqualData(id, copy));
            Assert.False(connections.IsValid(copy));
            IVariableErrors errors = connections.Errors(copy);
            // HasError's error numbers 1 and 2 are turned into text by SpliceTexts and paired with
            // the variable names.
            Assert.Equal(new[] { "Bolts: no bolts", "BoltShear: no bolt shear" },
                Enumerable.Range(0, errors.Count).Select(i => errors[i].VariableName + ": " + errors[i].ErrorMessage));

            // Copying makes the data equal and valid. Errors then gives null rather than an empty
            // list.
            connections.CopyData(id, copy);
            Assert.True(connections.EqualData(id, copy));
            Assert.Null(connections.Errors(copy));
            Assert.Equal(2, connections.ConnectionCount);

            connections.Delete(id);
            Assert.False(connections.Exists(id));
            connections.New("BoltedSplice");
            // DeleteAll also removes the splice created just before it, leaving no connections.
            connections.DeleteAll();
            Assert.Equal(0, connections.ConnectionCount);
            Assert.False(connections.Exists(copy));
            // Using a deleted id throws, and the message contains the id.
            var e = Assert.Throws<ConnectionDoesNotExistException>(() => connections.Design(id));
            Assert.Equal("The connection '" + id + "' does not exist", e.Message);
            // Only registered class names can be created, and no WeldedSplice is registered.
            Assert.Throws<ConnectionClassDoesNotExistException>(() => connections.New("WeldedSplice"));
        }

        [Fact]
        public void LoadingAClassThatIsNoComponentIsRefused()
        {
            var cdf = new CDF();
            // SpliceJoint is in the same assembly but is not a component, so loading it fails and
            // registers nothing.
            var e = Assert.Throws<ClassMustImplementInterface>(() => cdf.LoadComponent(typeof(SpliceJoint).Assembly.Location, typeof(SpliceJoint).FullName));
            Assert.Equal("The class '" + typeof(SpliceJoint).FullName + "' must implement '" + typeof(IConnectionDesignComponent).FullName + "'", e.Message);
            Assert.Equal(0, cdf.Classes.Count);
        }

        [Fact]
        public void ClassSelectorNarrowsByTheCharacteristics()
        {
            IConnectionCharacteristics characteristics = LoadedFramework().Factory.CreateConnectionsList().ConnectionCharacteristics;
            Assert.Equal(new[] { "Splice" }, characteristics.StructuralTypes);
            Assert.Equal(1, characteristics.CriterionCount("Splice"));
            // With no criterion chosen yet, the first criterion offers its single Fastener value.
            Assert.Equal(new[] { "Bolted" }, characteristics.ValueCriterion("Splice", new string[0]));
            // The criterion value matches regardless of case: "bolted" selects the class.
            Assert.Equal("BoltedSplice", characteristics.ClassName("Splice", new[] { "bolted" }));
            // The help page is the one named in the Connection attribute.
            Assert.Equal("splice.html", characteristics.Html("Splice", new[] { "Bolted" }));
            // A value that is not offered selects no class and gives null.
            Assert.Null(characteristics.ClassName("Splice", new[] { "Welded" }));
        }

        [Fact]
        public void AssignerDesignsOneJointPerGroupAndGivesEveryJointItsCopy()
        {
            CDF cdf = LoadedFramework();
            IConnections connections = cdf.Factory.CreateConnectionsList();
            IDataRepository templates = new DataRepository();
            // Three templates of class BoltedSplice, tried in this order: 0 bolts fails
            // validation, 4 bolts carry 71.6 kip and 6 bolts carry 107.4 kip.
            foreach (var (name, bolts) in new[] { ("empty", 0), ("four", 4), ("six", 6) })
            {
                IData template = templates.New();
                template.Write("Name", name);
                template.Write("ClassName", "BoltedSplice");
                template.Write("Bolts", bolts);
                template.Write("BoltShear", 17.9);
            }
            IModelJointCollection joints = cdf.Factory.CreateModelJointCollection();
            // Joints are given as ID, depth and shear. Depths of 20, 20.5 and 20 differ by at most
            // 0.5 in, while 30 stands apart.
            joints.Add(new SpliceModelJoint(1, 20, 40));
            joints.Add(new SpliceModelJoint(2, 20.5, 90));
            joints.Add(new SpliceModelJoint(3, 30, 300));
            joints.Add(new SpliceModelJoint(4, 20, 60));

            IAssignmentResults results = cdf.Factory.CreateAssigner(connections).Assign(templates, false, joints, null);

            // Joints 1, 2 and 4 are within an inch of depth: designed together for 90 kip, which six bolts carry.
            Assert.Equal(3, results.TotalConnectionsAssigned);
            var byJoint = Enumerable.Range(0, results.Count).Select(i => results[i]).ToDictionary(r => r.ModelJointID);
            foreach (int joint in new[] { 1, 2, 4 })
            {
                Assert.Equal(1, byJoint[joint].Connections.Count);
                Assert.Equal("six", byJoint[joint].Connections[0].Template);
                Assert.Equal(6, ((BoltedSplice)connections[byJoint[joint].Connections[0].ID]).Bolts);
            }
            Assert.Equal(3, connections.ConnectionCount);
            // Joint 3's 300 kip exceeds even six bolts (300 / 107.4 ≈ 2.79), so no template is
            // chosen. Its only error comes from the empty template's invalid bolts, prefixed by
            // the class and model joint short names.
            Assert.Null(byJoint[3].Connections);
            Assert.Equal(new[] { "BS (MS): no bolts (Bolts)" }, Enumerable.Range(0, byJoint[3].Errors.Count).Select(i => byJoint[3].Errors[i]));
        }

        [Fact]
        public void UnitsOfTheFrameworkRoundTripThroughTheUnitSystem()
        {
            var cdf = new CDF();
            // A new framework starts in kip and inch.
            Assert.Equal(EUnits.kip_in, cdf.Configuration.Units);
            foreach (EUnits units in Enum.GetValues(typeof(EUnits)))
            {
                // Every unit choice reads back exactly as it was set.
                cdf.Configuration.Units = units;
                Assert.Equal(units, cdf.Configuration.Units);
            }
            cdf.Configuration.Units = EUnits.kN_mm;
            // Setting the framework's units changes the global unit system that the whole process
            // shares.
            Assert.Equal(Bentley.Structural.UnitsApi1.ForceUnit.KiloNewton, Bentley.Structural.Units.GlobalUnitSystem.Force.Unit);
            new CDF();
            // Creating another CDF sets the global length unit back to inch.
            Assert.Equal(Bentley.Structural.UnitsApi1.LengthUnit.Inch, Bentley.Structural.Units.GlobalUnitSystem.Length.Unit);
        }

        /// <summary>The host's data report: titles, values and the tables' columns.</summary>
        internal class RecordingDataReporter : IDataReporterCallback
        {
            /// <summary>
            /// Public, so two recorders can share one list.
            /// </summary>
            public readonly List<string> Lines;

            public RecordingDataReporter(List<string> lines = null)
            {
                // Writes to the given list when one is passed, and otherwise to its own.
                Lines = lines ?? new List<string>();
            }

            public void Bitmap(string Description, string FileName) => Lines.Add("Bitmap " + FileName);
            public void Data(string Data) => Lines.Add(Data);
            public void TitleBegin(string Title) => Lines.Add("Title " + Title);
            public void TitleEnd() => Lines.Add("End");
            public void Value(string Name, string Value) => Lines.Add(Name + " = " + Value);
            /// <summary>
            /// Each column prints its title, its data type and every row's value. Values are read
            /// from string columns as strings, and any other column is cast to quantity data.
            /// </summary>
            public void DataTable(string Name, IDataTable Data) => Lines.Add("Table " + Name + ": " + string.Join("; ", Enumerable.Range(0, Data.ColumnCount).Select(c =>
                Data[c].Title + " (" + Data[c].DataType + ") " + string.Join(" ", Enumerable.Range(0, Data.RowCount).Select(r =>
                    Data[c].Data is IStringData s ? s[r] : ((IQuantityData)Data[c].Data)[r])))));
        }

        /// <summary>Two symbols, both used in the equations.</summary>
        internal class Symbols : INomenclature
        {
            public int Count() => 2;
            public string DisplayName(int Index) => Index == 0 ? "Rn" : "n";
            public string Description(int Index) => Index == 0 ? "Nominal resistance" : "Number of bolts";
            /// <summary>
            /// Every symbol reports as used, so the nomenclature lists both.
            /// </summary>
            public bool IsUsed(int Index) => true;
            public void ClearUsed() { }
            /// <summary>
            /// The reference key is returned unchanged.
            /// </summary>
            public string Reference(string Key) => Key;
        }

        /// <summary>The host's design report: what the framework writes, a line each.</summary>
        internal class RecordingReporter : IDesignReporterCallback
        {
            public readonly List<string> Lines = new List<string>();

            public void Begin(EParagraphType Paragraph, string Name) => Lines.Add("Begin " + Paragraph + " " + Name);
            public void End() => Lines.Add("End");
            /// <summary>
            /// The invariant culture keeps the decimal point the same on any machine. Equations are
            /// joined, each with its reference in brackets.
            /// </summary>
            public void Capacity(ICapacity Capacity) => Lines.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Capacity {0} {1}/{2} {3}: {4}",
                Capacity.Name, Capacity.Value, Capacity.Solicitation, Capacity.CriticLoadDescription,
                string.Join("; ", Capacity.DesignLog.Equations.Select(q => q.Equation + " [" + q.Reference + "]"))));
            public void DoubleCheck(IDoubleCheck DoubleCheck) => Lines.Add("DoubleCheck " + DoubleCheck.Description);
            public void IntegerCheck(IIntegerCheck IntegerCheck) => Lines.Add("IntegerCheck " + IntegerCheck.Description + " " + IntegerCheck.Value + (IntegerCheck.Passes ? " passes" : " fails"));
            public void IntermediateResult(IIntermediateResult IntermediateResult) => Lines.Add("IntermediateResult " + IntermediateResult.Description);
            public void DataTable(string Name, IDataTable Data) => Lines.Add("DataTable " + Name);
            public void Ratio(string Title, double Ratio) => Lines.Add("Ratio " + Title);
            public void Title(string Title, ETitleType TitleType) => Lines.Add("Title " + Title);
            public void Text(string Text) => Lines.Add("Text " + Text);
            public void Bitmap(string Bitmaps) => Lines.Add("Bitmap " + Bitmaps);
            public void Equations(string Title, IDesignLog DesignLog) => Lines.Add("Equations " + Title);
            public void DataValue(string Data, string Value) => Lines.Add("DataValue " + Data + " " + Value);
            /// <summary>
            /// No graphics renderer is offered to the framework.
            /// </summary>
            public IGraphicsRenderer CreateGraphicsRenderer() => null;
        }
    }
}
