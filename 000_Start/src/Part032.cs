/*
 * Builds the connection design framework, fills its database from a catalog text file, lists the
 * catalog, loads plug-ins, lists the connection classes, and optionally round-trips a connection
 * file. Catalog has two roles. Fill walks the catalog lines, adding databases, tables and
 * articles, and keeps each article's KEY=VALUE words under the article's name. The Get methods are
 * the IDatabaseCallback side: the framework calls them with an article name, and they answer from
 * those stored words. Fill connects the callback before adding anything. In the file, a database
 * line must come before its tables, and a table line before its articles.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace Start.Commands
{
    /// <summary>
    /// 032 Connection design framework: the framework created, its catalog filled from a file through the host's
    /// catalog callback, plug-ins loaded and their connection classes listed, a connection file loaded, saved and
    /// loaded again.
    /// </summary>
    public static class Part032
    {
        public const string Usage = "CATALOG [component DLL CLASS | type DLL CLASS]... [ctx FILE OUT]"
            + "   (CATALOG lines: `database NAME Section|Material|Bolt|Weld|Anchor`, `table NAME`, then the table's articles"
            + " `section|material|bolt|weld|anchor ID NAME [SHAPE|MATERIALTYPE] KEY=VALUE...`, the keys named as the catalog"
            + " callback's values; a component is a design plug-in, a type a structural-type plug-in)"
            + "   e.g. 032 000_Start/examples/cdf_catalog.txt";

        public static int Run(string[] args)
        {
            var cdf = new CDF();
            Console.WriteLine("framework {0}, units {1}", cdf.Version, cdf.Configuration.Units);

            // The constructor only keeps the lines; all parsing happens in Fill.
            var catalog = new Catalog(File.ReadAllLines(args[0]));
            catalog.Fill(cdf.Database);
            // The database is cast to IConnectionDatabase to reach its typed article lists.
            PrintCatalog((IConnectionDatabase)cdf.Database);

            // Plug-ins are read as triples of kind, DLL and class, starting at index 1. Reading
            // stops at "ctx" or when fewer than three arguments remain, and any kind other than
            // "type" loads a component. For example, with "cat component a.dll X ctx in out", X is
            // loaded at i=1 and the loop stops at i=4.
            for (int i = 1; i + 2 < args.Length && args[i] != "ctx"; i += 3)
            {
                object component = args[i] == "type" ? cdf.LoadStructuralType(args[i + 1], args[i + 2]) : cdf.LoadComponent(args[i + 1], args[i + 2]);
                Console.WriteLine("loaded {0} {1}", args[i], component.GetType().FullName);
            }
            Console.WriteLine("{0} connection classes", cdf.Classes.Count);
            // For each class, its property descriptors are looked up by class name and their names
            // are listed.
            for (int i = 0; i < cdf.Classes.Count; i++)
            {
                IConnectionClassData data = cdf.Classes[i];
                Console.WriteLine("  {0} ({1}), joint {2} ({3}): {4}", data.ClassName, data.Acronym, data.ModelJointName, data.ModelJointAcronym,
                    string.Join(", ", cdf.Classes.PropertyDescriptorsOf(data.ClassName).Select(d => d.Name)));
            }

            // The ctx part is optional; when present, the two arguments after it are the input and
            // output files.
            int ctx = Array.IndexOf(args, "ctx");
            if (ctx < 0)
                return 0;
            IConnections connections = cdf.Factory.CreateConnectionsList();
            // LoadCtx returns the id used for every later lookup of this connection.
            Guid id = connections.LoadCtx(args[ctx + 1]);
            Console.WriteLine("loaded {0}: {1} \"{2}\", {3}", args[ctx + 1], connections.ClassData(id).ClassName, connections[id].Name,
                connections.IsValid(id) ? "valid" : "not valid");
            connections.SaveCtx(id, args[ctx + 2]);
            Console.WriteLine("saved {0}:", args[ctx + 2]);
            foreach (string line in File.ReadAllLines(args[ctx + 2]))
                Console.WriteLine("  " + line);
            // The saved file is loaded into the same list, so the list now holds both connections,
            // and EqualData compares them by their two ids.
            Guid again = connections.LoadCtx(args[ctx + 2]);
            Console.WriteLine("reloaded: {0} connections, {1}", connections.ConnectionCount,
                connections.EqualData(id, again) ? "the same data" : "different data");
            return 0;
        }

        static void PrintCatalog(IConnectionDatabase database)
        {
            // Border holds several point arrays, and their lengths are summed for the count. A
            // null border prints "no outline".
            Print("sections", database.Sections, s => string.Format(CultureInfo.InvariantCulture,
                "{0}: area {1}, Ixx {2}, Iyy {3}, depth {4}, width {5}, thickest element {6}, centroid {7}, {8}",
                s.Shape, s.Area, s.Ixx, s.Iyy, s.Depth, s.Width, s.ThickestElement, s.cg,
                s.Border == null ? "no outline" : "outline of " + s.Border.Sum(b => b.Length) + " points"));
            Print("materials", database.Materials, m => string.Format(CultureInfo.InvariantCulture,
                "{0}: Fy {1}, Fu {2}, Fc {3}, E {4}", m.MaterialType, m.Fy, m.Fu, m.Fc, m.E));
            // Grade and SlipClass are cast to int, so their numeric values are printed rather than
            // their names.
            Print("bolts", database.Bolts, b => string.Format(CultureInfo.InvariantCulture,
                "grade {0}, threads {1}, pretensioned {2}, slip class {3}: diameter {4}, area {5}, pretension {6}",
                (int)b.Grade, b.Threads, b.IsPreStressed, (int)b.SlipClass, b.Diameter, b.Area, b.MinimumPretension));
            Print("welds", database.Welds, w => string.Format(CultureInfo.InvariantCulture, "Fexx {0}", w.Fexx));
            Print("anchors", database.Anchors, a => string.Format(CultureInfo.InvariantCulture, "diameter {0}, area {1}", a.Diameter, a.Area));
        }

        /// <summary>
        /// Walks databases, then each database's tables, then each table's items, all zero-based.
        /// Every table prints its heading, even when it has no items.
        /// </summary>
        static void Print<T, E>(string title, TArticleList<T, E> list, Func<T, string> text) where T : Article
        {
            for (int d = 0; d < list.DataBaseCount; d++)
                for (int t = 0; t < list.TableCount(d); t++)
                {
                    Console.WriteLine("{0} {1} / {2}:", title, list.DataBaseName(d), list.TableName(d, t));
                    for (int i = 0; i < list.ItemCount(d, t); i++)
                    {
                        T article = list.ItemByIndex(d, t, i);
                        Console.WriteLine("  {0} {1}", article.Name, text(article));
                    }
                }
        }

        /// <summary>
        /// The host's catalog: it adds the databases, tables and articles of the file to the framework, and gives
        /// the values of an article (named as the callback's values) when the framework asks for them.
        /// </summary>
        public class Catalog : IDatabaseCallback
        {
            /// <summary>
            /// The raw lines, kept as given; they are read on every call to Fill.
            /// </summary>
            readonly string[] mLines;
            /// <summary>
            /// Values are keyed first by article name, then by key, and both lookups ignore case.
            /// Articles of different kinds with the same name share one entry, and the later line
            /// replaces the earlier one.
            /// </summary>
            readonly Dictionary<string, Dictionary<string, string>> mValues = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

            public Catalog(string[] lines)
            {
                mLines = lines;
            }

            public void Fill(IDatabase database)
            {
                // The callback is connected before any article is added, so the framework can ask
                // for the values of every article through it.
                database.Connect(this);
                // Both indexes start at -1, so a table or article that comes before any database
                // line is passed with -1.
                int db = -1, table = -1;
                // The kind stays Section until the first database line, and every table takes the
                // kind of the latest database line.
                var kind = DataBaseElementType.Section;
                // Lines are trimmed, and blank lines and lines starting with '#' are skipped. A
                // null separator array splits on any whitespace.
                foreach (string[] w in mLines.Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)))
                {
                    if (w[0] == "database")
                    {
                        // The kind is parsed case-sensitively from the third word. The index
                        // returned by AddDataBase is kept for the tables that follow.
                        kind = (DataBaseElementType)Enum.Parse(typeof(DataBaseElementType), w[2]);
                        db = database.AddDataBase(w[1], string.Empty, kind);
                        continue;
                    }
                    if (w[0] == "table")
                    {
                        // The index returned by AddTable is kept for the articles that follow.
                        table = database.AddTable(db, w[1], string.Empty, kind);
                        continue;
                    }
                    // Every line that is neither database nor table needs a numeric second word,
                    // because it is parsed before the kind is checked.
                    int id = int.Parse(w[1]);
                    // Only words from the fourth on that contain '=' are kept, split at '='. For
                    // example, "Fy=345" stores Fy → 345, and "a=b=c" keeps only "b". A key
                    // repeated in one line, in any case, makes ToDictionary throw. Shape and
                    // material-type words have no '=' and drop out here.
                    mValues[w[2]] = w.Skip(3).Where(v => v.Contains("=")).Select(v => v.Split('=')).ToDictionary(v => v[0], v => v[1], StringComparer.OrdinalIgnoreCase);
                    // An unknown kind word adds nothing, but its values are still stored under the
                    // name.
                    switch (w[0])
                    {
                        case "section": database.AddSection(db, table, id, w[2], (SectionShapes)Enum.Parse(typeof(SectionShapes), w[3])); break;
                        case "material": database.AddMaterial(db, table, id, w[2], (MaterialTypes)Enum.Parse(typeof(MaterialTypes), w[3])); break;
                        case "bolt": database.AddBolt(db, table, id, w[2]); break;
                        case "weld": database.AddWeld(db, table, id, w[2]); break;
                        case "anchor": database.AddAnchor(db, table, id, w[2]); break;
                    }
                }
            }

            /// <summary>
            /// A key missing from an article gives "0". A name that was never stored throws
            /// KeyNotFoundException at the outer lookup.
            /// </summary>
            string S(string name, string key)
            {
                string value;
                return mValues[name].TryGetValue(key, out value) ? value : "0";
            }

            /// <summary>
            /// The number is parsed with the invariant culture, so a missing key reads as 0.
            /// </summary>
            double D(string name, string key)
            {
                return double.Parse(S(name, key), CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Enum.Parse also accepts the default "0", so a missing key gives the member with
            /// value 0.
            /// </summary>
            T E<T>(string name, string key)
            {
                return (T)Enum.Parse(typeof(T), S(name, key));
            }

            /// <summary>
            /// Every Get method ignores ID and looks up the article by Name. Each key matches the
            /// parameter name; for example, Ry is read from "Ry=…".
            /// </summary>
            public void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W)
            {
                Fy = D(Name, "Fy"); Fu = D(Name, "Fu"); E = D(Name, "E"); Ry = D(Name, "Ry"); Rt = D(Name, "Rt"); W = D(Name, "W");
            }

            public void GetMaterialConcrete(int ID, string Name, out double Fc, out double E)
            {
                Fc = D(Name, "Fc"); E = D(Name, "E");
            }

            public void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz)
            {
                Area = D(Name, "Area"); Ixx = D(Name, "Ixx"); Iyy = D(Name, "Iyy"); Sxx = D(Name, "Sxx"); Syy = D(Name, "Syy");
                Zxx = D(Name, "Zxx"); Zyy = D(Name, "Zyy"); Rz = D(Name, "Rz");
            }

            public void GetSectionI(int ID, string Name, out double D1, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop, out double kBot, out double k1, out double T)
            {
                // D1 is read from the key "D".
                D1 = D(Name, "D"); Tw = D(Name, "Tw"); BfTop = D(Name, "BfTop"); TfTop = D(Name, "TfTop"); BfBot = D(Name, "BfBot"); TfBot = D(Name, "TfBot");
                kTop = D(Name, "kTop"); kBot = D(Name, "kBot"); k1 = D(Name, "k1"); T = D(Name, "T");
            }

            public void GetSectionT(int ID, string Name, out double D1, out double Tw, out double Bf, out double Tf, out double k, out double k1)
            {
                D1 = D(Name, "D"); Tw = D(Name, "Tw"); Bf = D(Name, "Bf"); Tf = D(Name, "Tf"); k = D(Name, "k"); k1 = D(Name, "k1");
            }

            public void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t)
            {
                a = D(Name, "a"); b = D(Name, "b"); t = D(Name, "t");
            }

            public void GetSectionHSSCirc(int ID, string Name, out double d, out double t)
            {
                d = D(Name, "d"); t = D(Name, "t");
            }

            public void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k)
            {
                a = D(Name, "a"); b = D(Name, "b"); t = D(Name, "t"); k = D(Name, "k");
            }

            public void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf, out double k)
            {
                // These keys are lowercase, but the lookup ignores case, so "TW=…" is found as
                // well.
                d = D(Name, "d"); tw = D(Name, "tw"); bf = D(Name, "bf"); tf = D(Name, "tf"); k = D(Name, "k");
            }

            public void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass,
                out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong,
                out double UnthreadedShankDiameter, out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead,
                out double WasherDiameter, out double WasherThickness, out double NutHeight)
            {
                // SlipCritical is true only for the exact lowercase value "true", and a missing
                // key ("0") gives false. MimumPretension is read from the key "Pretension".
                Designation = E<BoltGrade>(Name, "Designation"); Threads = E<BoltThreads>(Name, "Threads"); SlipCritical = S(Name, "SlipCritical") == "true";
                SlipClass = E<BoltSlipClass>(Name, "SlipClass"); Diameter = D(Name, "Diameter"); Area = D(Name, "Area"); MimumPretension = D(Name, "Pretension");
                ThreadRunOut = D(Name, "ThreadRunOut"); PitchOfThread = D(Name, "PitchOfThread"); ThreadsPerLong = D(Name, "ThreadsPerLong");
                UnthreadedShankDiameter = D(Name, "UnthreadedShankDiameter"); WidthAcrossFlats = D(Name, "WidthAcrossFlats"); WidthAcrossCorners = D(Name, "WidthAcrossCorners");
                HeadHeight = D(Name, "HeadHeight"); RadiusUnderHead = D(Name, "RadiusUnderHead"); WasherDiameter = D(Name, "WasherDiameter");
                WasherThickness = D(Name, "WasherThickness"); NutHeight = D(Name, "NutHeight");
            }

            public void GetWeld(int ID, string Name, out double Fexx)
            {
                Fexx = D(Name, "Fexx");
            }

            public void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double EffectiveArea, out double SquareBearingArea,
                out double HexBearingArea, out double HeavySquareBearingArea, out double HeavyHexBearingArea)
            {
                // Each anchor value is read from the key of the same name, and any key left out is
                // 0.
                Diameter = D(Name, "Diameter"); Area = D(Name, "Area"); EffectiveArea = D(Name, "EffectiveArea"); SquareBearingArea = D(Name, "SquareBearingArea");
                HexBearingArea = D(Name, "HexBearingArea"); HeavySquareBearingArea = D(Name, "HeavySquareBearingArea"); HeavyHexBearingArea = D(Name, "HeavyHexBearingArea");
            }
        }
    }
}
