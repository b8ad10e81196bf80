/*
 * Reads a splice input file, builds the design framework from its catalog lines, and turns the
 * other lines into AASHTO web and flange splice connections whose properties and load rows are set
 * by reflection. Framework has to run first: it sets the global kip and inch unit system and fills
 * the catalog database that the property values name. Each splice is checked. Only a valid one
 * gets its input report, a design, an optimization and a second design. The two reporter classes
 * receive the framework's callbacks and print them indented by nesting depth, and the design
 * reporter keeps the capacity with the largest ratio. With an output directory, each optimized
 * splice is saved, reloaded for comparison and exported as a DXF drawing whose lines and circles
 * are counted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using Elements = SteelFrameConnectionElements.SteelFrameConnectionElements;
using Component = AASHTOConnectionDesign.AASHTOConnectionDesign;
using ViewModels = AASHTOConnectionDesignVM.AASHTOConnectionDesignVM;

namespace Start.Commands
{
    /// <summary>
    /// 001 AASHTO splice connection design, a design plug-in of the framework (032): the framework loads the steel
    /// frame elements (058) and the AASHTO component over a catalog, makes a web splice and a flange splice of the
    /// input's girders, materials, bolts and factored loads, checks them, designs them (status, critical ratio,
    /// governing check and the design report with its equations), optimizes them and designs them again.
    /// </summary>
    public static class Part001
    {
        public const string Usage = "FILE [DIR]   (FILE: the catalog lines of 032, then `web|flange` lines that start a splice, each followed by"
            + " `set PROPERTY=VALUE...` lines (the connection's properties: names of sections, materials and bolts, numbers,"
            + " flags, members of its enums, quantities as `0.5 in`) and `load COLUMN=VALUE...` lines, a load combination each"
            + " (the load table's columns: Description, LoadType, Composite, Eta, the factors, V2/M22/M33 of DC1 DC2 DW FSW"
            + " LLPositive LLNegative as `50 kip`, `600 kip*ft`); DIR: where the optimized splices are saved as connection files, read back, and drawn as DXF details)   e.g. 001 000_Start/examples/aashto_splices.txt /tmp";

        /// <summary>
        /// First words that mark a catalog line. Framework passes only these lines to the catalog,
        /// and Run skips them when it builds splices, so a splice line can never start with one of
        /// these words.
        /// </summary>
        internal static readonly string[] CatalogWords = { "database", "table", "section", "material", "bolt", "weld", "anchor" };

        /// <summary>The framework as the host makes it for the splices: kip and inch, the catalog lines of the input, 058 as its structural type, 001 and 002 as its components.</summary>
        internal static CDF Framework(string[] lines, out IConnectionDesignComponent component, out IConnectionDesignComponent viewModels)
        {
            // The catalog and the loads are in kip and inch.
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            // The length filter runs before Words, so index 0 is never taken on an empty word
            // array.
            var cdf = new CDF();
            new Part032.Catalog(lines.Where(l => l.Trim().Length > 0 && CatalogWords.Contains(Words(l)[0])).ToArray()).Fill(cdf.Database);
            // The structural type and both components are loaded from the assembly files of the
            // referenced types and named by their full type names.
            cdf.LoadStructuralType(typeof(Elements).Assembly.Location, typeof(Elements).FullName);
            // The first loaded component goes out as component and the second as viewModels. An
            // object that does not implement IConnectionDesignComponent makes the cast throw.
            component = (IConnectionDesignComponent)cdf.LoadComponent(typeof(Component).Assembly.Location, typeof(Component).FullName);
            viewModels = (IConnectionDesignComponent)cdf.LoadComponent(typeof(ViewModels).Assembly.Location, typeof(ViewModels).FullName);
            return cdf;
        }

        public static int Run(string[] args)
        {
            // Every line is trimmed, and blank lines and lines starting with '#' are dropped.
            // Every line kept therefore has at least one word.
            string[] lines = File.ReadAllLines(args[0]).Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#').ToArray();
            CDF cdf = Framework(lines, out IConnectionDesignComponent component, out IConnectionDesignComponent viewModels);
            Console.WriteLine("loaded {0} and {1}: {2} connection classes", component.Name, viewModels.Name, cdf.Classes.Count);

            // Each web or flange line creates a connection in this list and records its Guid in
            // splices. The set and load lines after it always apply to the last splice created.
            IConnections connections = cdf.Factory.CreateConnectionsList();
            var splices = new List<Guid>();
            // Lines are handled in file order, and a first word other than web, flange, set or
            // load is ignored.
            foreach (string line in lines.Where(l => !CatalogWords.Contains(Words(l)[0])))
            {
                string[] w = Words(line);
                switch (w[0])
                {
                    case "web":
                        splices.Add(connections.New("Bentley.AASHTO.WebSplicePlate"));
                        break;
                    case "flange":
                        splices.Add(connections.New("Bentley.AASHTO.FlangeSplicePlate"));
                        break;
                    case "set":
                        // Each pair is set on the current splice. For example, `set A=1 B=0.5 in`
                        // sets A from "1" and B from "0.5 in".
                        foreach (var pair in Pairs(w))
                            Set(connections[splices.Last()], pair.Key, pair.Value);
                        break;
                    case "load":
                        // The Loads property is read by reflection from the splice's runtime type
                        // and cast to the load table type. Append adds a row and returns its
                        // index, and each column value is then set on that row.
                        var loads = (AASHTOConnectionDesign.Connections.LoadsV2M3Ax)connections[splices.Last()].GetType().GetProperty("Loads").GetValue(connections[splices.Last()], null);
                        int row = loads.Append();
                        foreach (var pair in Pairs(w))
                            Set(loads[row], pair.Key, pair.Value);
                        break;
                }
            }

            foreach (Guid id in splices)
            {
                Console.WriteLine();
                bool valid = connections.IsValid(id);
                Console.WriteLine("{0} \"{1}\": {2}", connections.ClassData(id).ClassName, connections[id].Name, valid ? "valid" : "not valid");
                IVariableErrors errors = connections.Errors(id);
                // Errors may be null, and then no error lines are printed.
                for (int i = 0; errors != null && i < errors.Count; i++)
                    Console.WriteLine("  {0}: {1}", errors[i].VariableName, errors[i].ErrorMessage);
                if (!valid)
                {
                    // As the connection pad, only a splice whose input is valid is designed.
                    Console.WriteLine("  not designed");
                    continue;
                }
                // The connection pad's view model (002) as the framework makes it; its regions hold WPF article lists.
                object viewModel = connections.ViewModel(id);
                // The view model is held only as object, so its Name is read by reflection.
                Console.WriteLine("view model {0} \"{1}\"", viewModel.GetType().Name, viewModel.GetType().GetProperty("Name").GetValue(viewModel, null));
                Console.WriteLine("input data:");
                // The input data report is printed before any design, so it shows the data as
                // entered.
                connections.DataReport(id, new ConsoleDataReporter());
                Design(connections, id, true);
                // The second Design call reports on the same id after optimization, so its summary
                // shows the optimized splice.
                connections.Optimize(id);
                Console.WriteLine("optimized:");
                Design(connections, id, false);
                if (args.Length > 1)
                {
                    // The optimized splice saved as a connection file and read back.
                    string file = Path.Combine(args[1], connections[id].Name + ".ctx");
                    connections.SaveCtx(id, file);
                    Guid again = connections.LoadCtx(file);
                    // EqualData compares the saved splice with the reloaded one.
                    Console.WriteLine("saved {0}, reloaded: {1}", file, connections.EqualData(id, again) ? "the same data" : "different data");
                    // Its detail drawing beside it, drawn as the framework's ExportToDXF draws it; 030 measures the
                    // dimensions' texts with WPF, which Mono lacks, so the drawer leaves the dimensions out.
                    var drawer = new DXFDrawer(GraphQuadrant.QuadrantI);
                    drawer.Disable(Element.Dimension);
                    connections.RenderDxf(id, drawer, 0);
                    // The drawing takes the connection file's name with the .dxf extension, next
                    // to it.
                    string dxf = Path.ChangeExtension(file, ".dxf");
                    new DXFRendering(drawer, new ILayer[0], false, false).ExportToDXF(dxf);
                    string[] entities = File.ReadAllLines(dxf);
                    // Count reads the entity names from the exported text, so these numbers show
                    // what the file itself holds.
                    Console.WriteLine("drawn {0}: {1} lines, {2} circles", dxf, Count(entities, "LINE"), Count(entities, "CIRCLE"));
                }
            }
            return 0;
        }

        /// <summary>
        /// Design returns null when no design was made; that prints "not designed" and skips the
        /// report. Otherwise the design report is walked through a ConsoleReporter, whose Governing
        /// then holds the capacity with the largest ratio. report decides whether the whole report
        /// is printed or only its top-level text, and the summary line is always printed.
        /// </summary>
        static void Design(IConnections connections, Guid id, bool report)
        {
            IDesignResults results = connections.Design(id);
            if (results == null)
            {
                Console.WriteLine("  not designed");
                return;
            }
            var reporter = new ConsoleReporter(report);
            connections.DesignReport(id, reporter);
            // Governing stays null when the report holds no capacity, and the summary then shows
            // "none".
            Console.WriteLine("  {0}: status {1}, critical ratio {2}, load {3}, governing check {4}", results.DesignTag, results.Status,
                F(results.CriticalRatio), results.CriticalLoad, reporter.Governing == null ? "none" :
                string.Format("{0} {1} ({2} / {3}, {4})", reporter.Governing.Name, reporter.Governing.Location, F(reporter.Governing.Solicitation),
                    F(reporter.Governing.Value), reporter.Governing.CriticLoadDescription));
        }

        /// <summary>The entities of a kind in a DXF file: the value after a 0 group code.</summary>
        internal static int Count(string[] dxf, string entity)
        {
            // A name counts only where the line before it is the group code 0, so the same word
            // used as another group's value is not counted. For example, the lines "0", "LINE"
            // count one LINE, while "8", "LINE" count none. The i > 0 test keeps dxf[i - 1] in
            // range.
            return dxf.Where((l, i) => l.Trim() == entity && i > 0 && dxf[i - 1].Trim() == "0").Count();
        }

        static string F(double v)
        {
            // Uses the invariant culture, up to three decimals and no trailing zeros. For example,
            // 1.23456 gives 1.235, 2.5 gives 2.5 and 3.0 gives 3.
            return v.ToString("0.###", CultureInfo.InvariantCulture);
        }

        internal static string[] Words(string line)
        {
            // A null separator splits on any whitespace and drops empty entries, so "set
            // A=1\tB=2" gives three words.
            return line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The KEY=VALUE pairs of a line; a word without '=' belongs to the value before it.</summary>
        static IEnumerable<KeyValuePair<string, string>> Pairs(string[] w)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            // The first word is the command and is skipped. A word with '=' after at least one
            // character starts a new pair split at the first '=', so "A=x=y" gives key A and value
            // "x=y". Any other word, including one that starts with '=', is appended with a space
            // to the value before it. For example, `load M33=600 kip*ft` gives M33 = "600 kip*ft".
            foreach (string word in w.Skip(1))
            {
                int eq = word.IndexOf('=');
                if (eq > 0)
                    pairs.Add(new KeyValuePair<string, string>(word.Substring(0, eq), word.Substring(eq + 1)));
                else
                    pairs[pairs.Count - 1] = new KeyValuePair<string, string>(pairs.Last().Key, pairs.Last().Value + " " + word);
            }
            return pairs;
        }

        static void Set(object target, string name, string text)
        {
            // The property is looked up by name on the target's runtime type. A Quantity is parsed
            // from text that carries its unit, and any other type is converted by Part023.Value.
            var property = target.GetType().GetProperty(name);
            Type type = property.PropertyType;
            property.SetValue(target, type == typeof(Quantity) ? Quantity.Parse(text) : Part023.Value(type, text), null);
        }

        /// <summary>The host's input data report on the console: titles, values and tables (bitmaps by name).</summary>
        internal class ConsoleDataReporter : IDataReporterCallback
        {
            /// <summary>
            /// Depth of open titles. Each level adds two spaces to a base indent of two, so depth 1
            /// prints after four spaces.
            /// </summary>
            int mDepth;

            void Line(string text)
            {
                Console.WriteLine(new string(' ', 2 * mDepth + 2) + text);
            }

            public void Bitmap(string Description, string FileName)
            {
                Line(string.Format("{0} [{1}]", Description, FileName));
            }

            public void Data(string Data)
            {
                Line(Data);
            }

            public void DataTable(string Name, IDataTable Data)
            {
                // A header row of column titles joined by " | ", then one row per table row built
                // through ConsoleReporter.Cell.
                Line(Name + ": " + string.Join(" | ", Enumerable.Range(0, Data.ColumnCount).Select(c => Data[c].Title)));
                for (int row = 0; row < Data.RowCount; row++)
                    Line("  " + string.Join(" | ", Enumerable.Range(0, Data.ColumnCount).Select(c => ConsoleReporter.Cell(Data[c].Data, row))));
            }

            public void TitleBegin(string Title)
            {
                Line(Title);
                // TitleBegin and TitleEnd come in pairs from the framework, so the depth returns
                // to its level after each titled block.
                mDepth++;
            }

            public void TitleEnd()
            {
                mDepth--;
            }

            public void Value(string Name, string Value)
            {
                Line(Name + ": " + Value);
            }
        }

        /// <summary>The host's design report on the console: paragraphs, checks, capacities with their equations; it keeps the capacity of the largest ratio.</summary>
        internal class ConsoleReporter : IDesignReporterCallback
        {
            /// <summary>
            /// When false, only lines that Line is told to print always are written. Governing is
            /// tracked either way, because Capacity updates it before printing.
            /// </summary>
            readonly bool mPrint;
            int mDepth;

            public ConsoleReporter(bool print)
            {
                mPrint = print;
            }

            public ICapacity Governing { get; private set; }

            void Line(string text, bool always = false)
            {
                if (mPrint || always)
                    Console.WriteLine(new string(' ', 2 * mDepth + 2) + Plain(text).Replace("\n", " ").Trim());
            }

            /// <summary>
            /// Parallel strings: the letter at a position in Greek maps to the letter at the same
            /// position in GreekLetters. For example, f gives φ and q gives θ.
            /// </summary>
            const string Greek = "abgdezhqiklmnxoprstufcyw";
            const string GreekLetters = "αβγδεζηθικλμνξοπρστυφχψω";

            /// <summary>The equation markup as plain text: R~*s~n~*s~ as R_n, ~*S~2~*S~ as ^2, the symbol font's letters as Greek, units without their marks.</summary>
            static string Plain(string text)
            {
                text = Regex.Replace(text, "~symbol~(.)~symbol~", m => Greek.IndexOf(m.Groups[1].Value[0]) < 0 ? m.Groups[1].Value : GreekLetters[Greek.IndexOf(m.Groups[1].Value[0])].ToString());
                text = Regex.Replace(text, "~\\*s~(.*?)~\\*s~", "_$1");
                text = Regex.Replace(text, "~\\*S~(.*?)~\\*S~", "^$1");
                text = Regex.Replace(text, "~Unit1~\\[?(.*?)\\]?~Unit1~", "$1");
                return Regex.Replace(text, "~\\*[BUI]~", "");
            }

            public void Begin(EParagraphType Paragraph, string Name)
            {
                Line(Name);
                mDepth++;
            }

            public void End()
            {
                mDepth--;
            }

            public void Capacity(ICapacity Capacity)
            {
                // The test is strictly greater, so among equal ratios the first one reported stays
                // governing.
                if (Governing == null || Capacity.Ratio > Governing.Ratio)
                    Governing = Capacity;
                // The ratio printed is the capacity's own Ratio, not a quotient computed here.
                Line(string.Format("{0}: {1} / {2} = {3} ({4})", Capacity.Name, F(Capacity.Solicitation), F(Capacity.Value), F(Capacity.Ratio), Capacity.CriticLoadDescription));
                mDepth++;
                // The capacity's equations are printed one level deeper, each followed by its
                // reference in brackets when it has one.
                foreach (var equation in Capacity.DesignLog.Equations)
                    Line(equation.Equation + (string.IsNullOrEmpty(equation.Reference) ? "" : "   [" + equation.Reference + "]"));
                mDepth--;
            }

            public void DoubleCheck(IDoubleCheck Check)
            {
                // A missing lower or upper bound is shown as "-".
                Line(string.Format("{0}: {1} ({2} .. {3}) {4}", Check.Description, F(Check.Value), Check.HasMinValue ? F(Check.MinValue) : "-",
                    Check.HasMaxValue ? F(Check.MaxValue) : "-", Check.Passes ? "passes" : "fails"));
            }

            public void IntegerCheck(IIntegerCheck Check)
            {
                Line(string.Format("{0}: {1} {2}", Check.Description, Check.Value, Check.Passes ? "passes" : "fails"));
            }

            public void IntermediateResult(IIntermediateResult Result)
            {
                Line(Result.Description);
            }

            public void DataTable(string Name, IDataTable Data)
            {
                Line(Name + ": " + string.Join(" | ", Enumerable.Range(0, Data.ColumnCount).Select(c => Data[c].Title)));
                for (int row = 0; row < Data.RowCount; row++)
                    Line("  " + string.Join(" | ", Enumerable.Range(0, Data.ColumnCount).Select(c => Cell(Data[c].Data, row))));
            }

            internal static string Cell(object column, int row)
            {
                // An array, or one of the framework's typed columns read through its indexer.
                var array = column as Array;
                // For a column that is not an array, the first interface of its type that declares
                // an Item property serves as the indexer and is read with the row. A column that
                // is neither gives null, which prints as empty text.
                var indexer = column == null ? null : column.GetType().GetInterfaces().Select(i => i.GetProperty("Item")).FirstOrDefault(p => p != null);
                object value = array != null ? array.GetValue(row) : indexer != null ? indexer.GetValue(column, new object[] { row }) : null;
                // Doubles go through F, and everything else is converted with the invariant
                // culture.
                return value is double ? F((double)value) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            public void Ratio(string Title, double Ratio)
            {
                Line(string.Format("{0}: {1}", Title, F(Ratio)));
            }

            public void Title(string Title, ETitleType TitleType)
            {
                Line(Title);
            }

            public void Text(string Text)
            {
                // The splice data (bolts, plates) stands at the top of the report: it is shown for an optimized design too.
                Line(Text, mDepth == 0);
            }

            /// <summary>
            /// Bitmaps are not shown on the console.
            /// </summary>
            public void Bitmap(string Bitmaps)
            {
            }

            public void Equations(string Title, IDesignLog DesignLog)
            {
                Line(Title);
                foreach (var equation in DesignLog.Equations)
                    Line("  " + equation.Equation);
            }

            public void DataValue(string Data, string Value)
            {
                Line(Data + ": " + Value);
            }

            public IGraphicsRenderer CreateGraphicsRenderer()
            {
                // Returns no renderer, so the design report supplies no graphics to this reporter.
                return null;
            }
        }
    }
}
