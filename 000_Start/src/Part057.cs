extern alias SteelDesignLink;

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Design;
using LBSExReports;
using LRFD06;
using LRFDSteelDesignLibrary;
using CCDFLink = SteelDesignLink::CCDFLink;
using CSteelDesignLink = SteelDesignLink::CSteelDesignLink;
using GlobalObjects = SteelDesignLink::GlobalObjects;
using GlobalObjectsCDF = SteelDesignLink::GlobalObjectsCDF;
using Module1 = SteelDesignLink::Module1;

namespace Start.Commands
{
    /// <summary>
    /// 057 SteelDesignLink, played as the native bridge program calls it: the splice job (catalog, combinations,
    /// criteria, design of the web and flange splices through 046's linker, the report filed into the results
    /// database) and the LRFD girder-criteria job (the criteria and combinations of a point through the link, the
    /// design by 023).
    /// </summary>
    public static class Part057
    {
        public const string Usage = "splice INPUT.txt RESULTS.db [optimise] | lrfd INPUT.txt   (link ENTRYPOINT PARAMETER=VALUE ...: a call of the link as the native program makes it,"
            + " text for a string, comma-separated numbers for a pointer to numbers; splice: criteria|member PROPERTY=VALUE set the splice designer's criteria or both members';"
            + " lrfd: the point's section, material, member and force lines as for 023, the forces' factors from AddLoadCombination)"
            + "   e.g. 057 splice 000_Start/examples/splice_link.txt /tmp/splice.db; 057 lrfd 000_Start/examples/girder_link.txt";

        public static unsafe int Run(string[] args)
        {
            var lines = File.ReadAllLines(args[1]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            return args[0] == "lrfd" ? Lrfd(lines) : Splice(lines, args[2], args.Length > 3 && args[3] == "optimise");
        }

        static unsafe int Splice(List<string[]> lines, string database, bool optimise)
        {
            CCDFLink link;
            CCDFLink* c = Module1._InitializeCDFLink(&link);
            Module1._Activate(c);
            foreach (var w in lines)
            {
                if (w[0] == "link")
                    Call(c, w.Skip(1).ToArray());
                else if (w[0] == "criteria")
                    Part023.Set(GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly, new List<string[]> { w }, "criteria");
                else if (w[0] == "member")
                    foreach (object member in new object[] { GlobalObjectsCDF.spliceDesigner.CriteriaBeamLeft, GlobalObjectsCDF.spliceDesigner.CriteriaBeamRight })
                        Part023.Set(member, new List<string[]> { w }, "member");
            }
            // The linker saves each reported connection to the program's temporary folder.
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "LeapBridgeSteel"));

            Console.WriteLine("designed: " + Module1.DesignConnections(c, optimise) + " (1 for a web splice, 2 for a flange splice)");
            foreach (string tag in new[] { "CWebConnection", "CFlangeConnection" })
            {
                short status = -1;
                int load = -1;
                double ratio = 0;
                fixed (char* t = tag)
                    Module1.GetConnectionDesignResult(c, t, &status, &load, &ratio);
                Console.WriteLine(tag + ": status " + (StatusType)status + ", critical load " + load + ", ratio " + Part023.G(ratio));
            }
            Console.WriteLine("splice plates: both sides " + Module1.CountSplicePlates(c, 1) + ", top " + Module1.CountSplicePlates(c, 2) + ", bottom " + Module1.CountSplicePlates(c, 3));

            // The program's results database, where the report is filed for its field splice report.
            File.Delete(database);
            using (var db = new SQLiteConnection("Data Source=" + database + ";Version=3;"))
            {
                db.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(SteelReports).Assembly.Location), "SteelReports.sql")), db).ExecuteNonQuery();
                Console.WriteLine(Module1.ExportDesignReport(c, db, 1, 1));
                foreach (string table in new[] { "FlangeSpliceReport", "FSCapacityCheck", "FSGeometricConsiderations", "WebSpliceReport", "WSCapacityCheck", "WSGeometricConsiderations" })
                    Console.WriteLine(table + ": " + new SQLiteCommand("SELECT COUNT(*) FROM " + table, db).ExecuteScalar() + " rows");
            }
            // The program's field splice design report (043) of girder 1, splice 1 on the database just filled.
            var reports = new SteelReports();
            reports.SetDataBasePath(database);
            reports.SetDesignCode(GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.DesignCode.ToString());
            reports.SetExportName(Path.ChangeExtension(database, null), "txt");
            reports.ShowFieldSpliceDesignReport(1, 1, true);
            Console.WriteLine(File.ReadAllText(Path.ChangeExtension(database, "txt")));
            Module1._UnInitializeCDFLink(c);
            return 0;
        }

        /// <summary>
        /// As the program did for a point of interest, the begin, middle and end bracing points first (basic computations
        /// only), then the point: its member made the link's, its criteria and combinations set through the link's calls,
        /// the forces' load effects filled in, the member designed; then the combinations whose flexure type was
        /// ambiguous are marked.
        /// </summary>
        static unsafe int Lrfd(List<string[]> lines)
        {
            CSteelDesignLink link;
            ILRFD06Code code = GlobalObjects.code = CLRFDSteelDesign.GetLRFD06Code();
            foreach (string brace in new[] { "BBP", "MBP", "EBP", null })
            {
                GlobalObjects.poiMember = Part023.Member(code, lines, null, brace);
                foreach (var w in lines.Where(l => l[0] == "link"))
                    Call(&link, w.Skip(1).ToArray());
                ILRFDForceList read = Part023.Forces(lines, code.CreateForces(), brace);
                for (int i = 0; i < read.Count; i++)
                {
                    ILRFDForce force = GlobalObjects.forces[i], given = read[i];
                    force.Name = given.Name;
                    force.StageName = given.StageName;
                    force.LimitState = given.LimitState;
                    force.IsCompositeSection = given.IsCompositeSection;
                    force.CanRunDesign = true;
                    force.PreviousStagesDataList = given.PreviousStagesDataList;
                    force.BeginBraceData = given.BeginBraceData;
                    force.MiddleBraceData = given.MiddleBraceData;
                    force.EndBraceData = given.EndBraceData;
                    force.Fx = given.Fx; force.Fy = given.Fy; force.Fz = given.Fz;
                    force.Mx = given.Mx; force.My = given.My; force.Mz = given.Mz;
                }
                GlobalObjects.results = GlobalObjects.poiMember.Design(GlobalObjects.forces);
            }
            ILRFD06MemberDesignCriteria criteria = GlobalObjects.poiMember.Criteria;
            Console.WriteLine("LRFD " + criteria.AASHTOCodeType + ", " + criteria.POIName + ": ADTT " + criteria.ADTT + ", " + criteria.MemberType + ", design ratios " + criteria.UnderDesign + " to " + criteria.OverDesign);
            Part023.Print(GlobalObjects.results, GlobalObjects.results.Forces);
            bool ambiguous = SteelDesignLink::SteelDesignLink.Module1.MarkAmbiguousFlexureCombinations(&link);
            Console.WriteLine("ambiguous flexure type: " + (ambiguous ? string.Join(", ", Enumerable.Range(0, GlobalObjects.forces.Count).Where(i => GlobalObjects.forces[i].CanRunDesign).Select(i => GlobalObjects.forces[i].Name)) : "none"));
            return 0;
        }

        /// <summary>
        /// Calls the link's entry point named first as the native program does: the words PARAMETER=VALUE give its
        /// arguments; a string is passed as its characters, a pointer to numbers as the comma-separated numbers, and the
        /// link's struct as the link (reflection takes a pointer as its address).
        /// </summary>
        static unsafe object Call(void* link, string[] w)
        {
            MethodInfo method = typeof(GlobalObjectsCDF).Assembly.GetTypes().Where(t => t.Name == "Module1")
                .Select(t => t.GetMethod(w[0], BindingFlags.Static | BindingFlags.NonPublic)).First(m => m != null);
            var given = w.Skip(1).Select(x => x.Split(new[] { '=' }, 2)).ToDictionary(x => x[0], x => x[1]);
            return method.Invoke(null, method.GetParameters().Select(p => Argument(p.ParameterType, p.Name, given, link)).ToArray());
        }

        static unsafe object Argument(Type type, string name, Dictionary<string, string> given, void* link)
        {
            if (!type.IsPointer)
                return Part023.Value(type, given[name]);
            if (type.GetElementType() == typeof(char))
                return Marshal.StringToHGlobalUni(given[name]);
            if (type.GetElementType() == typeof(double))
            {
                double[] values = given[name].Split(',').Select(Part023.Number).ToArray();
                IntPtr memory = Marshal.AllocHGlobal(sizeof(double) * values.Length);
                Marshal.Copy(values, 0, memory, values.Length);
                return memory;
            }
            return (IntPtr)link;
        }
    }
}
