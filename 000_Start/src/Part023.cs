using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using LFD2002;
using LRFD06;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace Start.Commands
{
    /// <summary>023 AASHTO girder checks: a welded plate girder at one point, its materials, bracing and factored forces read from a file, designed by LRFD (the editions named, or the file's) and by LFD 2002; each check printed at its critical force with ratio and code references.</summary>
    public static class Part023
    {
        public const string Usage = "INPUT.txt [EDITION ...]   (lines: section NAME BF_BOT TF_BOT D TW BF_TOP TF_TOP | material | member LENGTH | rebar AREA BOTTOM_Y | force NAME LIMIT_STATE [Mz=DC1,DC2,DW,LL+,LL-] [Fy=...] | brace BBP|MBP|EBP NAME [Mz=...] | rating NAME LIMIT_STATE [RatingType=..] [LR_Factor_A1=..] [Mz=...] (LFD 2002; else the forces);"
            + " PROPERTY=VALUE words set the material's, criteria's or force's property; only a force NAME that contains FINAL gets the Service II checks and the LRFD load rating, any other is a construction stage and gets the constructibility checks instead; EDITION: AASHTO_2006, Interim_2008, AASHTO_2015_6, AASHTO_2016_7, AASHTO_2017_8; kip, in)"
            + "   e.g. 023 000_Start/examples/plate_girder.txt AASHTO_2006 AASHTO_2017_8";

        public static int Run(string[] args)
        {
            var lines = File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            var editions = args.Skip(1).Select(a => (EAAHSTOCodeType)Enum.Parse(typeof(EAAHSTOCodeType), a)).Cast<EAAHSTOCodeType?>().DefaultIfEmpty(null);
            ILRFDForceList designed = null;
            foreach (EAAHSTOCodeType? edition in editions)
            {
                // As the host did: the begin, middle and end bracing points of the unbraced length first, with basic
                // computations only, so that the point's forces find their moments, stresses and flexure types.
                ILRFD06Code code = CLRFDSteelDesign.GetLRFD06Code();
                foreach (string brace in new[] { "BBP", "MBP", "EBP" })
                    Member(code, lines, edition, brace).Design(Forces(lines, code.CreateForces(), brace));
                ILRFD06MemberDesign member = Member(code, lines, edition, null);
                ILRFD06MemberDesignResults results = member.Design(designed = Forces(lines, code.CreateForces(), null));
                Console.WriteLine("LRFD " + member.Criteria.AASHTOCodeType + ", " + member.Criteria.POIName);
                Print(results, results.Forces);
                // The report rows: per article the checks made (SummaryData) and those designed with room to spare (SummaryDataOD).
                foreach (var list in typeof(ILRFD06BasicIntermediateResults).GetProperties().Where(p => p.Name.StartsWith("SummaryData")))
                    for (int i = 0; i < results.Forces.Count; i++)
                        foreach (CSummaryDataResult row in ((IIntermediateResultList)list.GetValue(results.BasicIntermediateResults))[i] as IEnumerable<CSummaryDataResult> ?? new CSummaryDataResult[0])
                            Console.WriteLine("  " + (list.Name + ": " + row.SummaryName).PadRight(58) + results.Forces[i].Name.PadRight(16) + " ratio " + G(row.Ratio) + " " + row.StrReference);
                // The I-girder's shear check (6.10.9.1) is a pass or fail code beside Vu and phi Vn.
                for (int i = 0; i < results.Forces.Count; i++)
                    if (results.ShearIntermediateResults.Check_6_10_9_1[i] is IIntermediateResult shear)
                        Console.WriteLine("  " + "Shear.Check_6_10_9_1".PadRight(58) + results.Forces[i].Name.PadRight(16) + " Vu " + G(results.BasicIntermediateResults.Vu[i].Value)
                            + " phi Vn " + G(results.ShearIntermediateResults.PhiV[i].Value * results.ShearIntermediateResults.Vn[i].Value) + " " + (ECheckResultType)(int)shear.Value + " " + shear.References.ToTextSeparatedByComma());
            }

            // LFD 2002 rates the "rating" lines (else the forces) in lb and psi, and reads the bracing points' moments and stresses
            // that the LRFD design found for the force of the same name, turned into lb-in and psi.
            ILFD2002Code lfd = CLRFDSteelDesign.GetLFD2002Code();
            ILFD2002MemberDesign lfdMember = lfd.CreateMember(Section(lines), Material(lines, lfd.CreateMaterial, 1000), Length(lines));
            Set(lfdMember.Criteria, lines, "member");
            lfdMember.Criteria.DeckReinforcementLayersList = Rebar(lines);
            ILRFDForceList lfdForces = Forces(lines, lfd.CreateForces(), null, 1000, lines.Any(l => l[0] == "rating") ? "rating" : "force");
            for (int i = 0; i < lfdForces.Count; i++)
            {
                ILRFDForce braced = Enumerable.Range(0, designed.Count).Select(j => designed[j]).FirstOrDefault(f => f.StageName == lfdForces[i].Name);
                if (braced == null) continue;
                lfdForces[i].BeginBraceData = Scaled(braced.BeginBraceData, 1000);
                lfdForces[i].MiddleBraceData = Scaled(braced.MiddleBraceData, 1000);
                lfdForces[i].EndBraceData = Scaled(braced.EndBraceData, 1000);
            }
            ILFD2002MemberDesignResults lfdResults = lfdMember.Design(lfdForces);
            Console.WriteLine("LFD 2002, " + lfdMember.Criteria.POIName);
            Print(lfdResults, lfdResults.Forces);
            return 0;
        }

        /// <summary>The member at the point, or at one of its bracing points (named BBP_, MBP_, EBP_ and the point's number after its last '-').</summary>
        internal static ILRFD06MemberDesign Member(ILRFD06Code code, List<string[]> lines, EAAHSTOCodeType? edition, string brace)
        {
            ILRFD06MemberDesign member = code.CreateMember(Section(lines), Material(lines, code.CreateMaterial), Length(lines));
            Set(member.Criteria, lines, "member");
            if (edition != null) member.Criteria.AASHTOCodeType = edition.Value;
            member.Criteria.DeckReinforcementLayersList = Rebar(lines);
            if (brace != null)
            {
                member.Criteria.POIName = brace + "_" + member.Criteria.POIName.Split('-').Last();
                member.Criteria.DesignChecksType = EDesignChecksType.BasicComputations;
            }
            return member;
        }

        static CLRFDBracingPointData Scaled(CLRFDBracingPointData d, double Scale) => new CLRFDBracingPointData { FlexureType = d.FlexureType,
            FTp = d.FTp * Scale, FTm = d.FTm * Scale, FBp = d.FBp * Scale, FBm = d.FBm * Scale, Mp = d.Mp * Scale, Mm = d.Mm * Scale };

        static ISection Section(List<string[]> lines)
        {
            var w = lines.First(l => l[0] == "section");
            return Sections.CreateIWeldedWithCoverPlates(w[1], Number(w[2]), Number(w[3]), 0, Number(w[4]), Number(w[5]), Number(w[6]), Number(w[7]), 0);
        }

        /// <summary>The material; Scale turns its stresses from ksi into the code's units (LFD 2002 works in psi).</summary>
        static ILRFDMaterial Material(List<string[]> lines, Func<string, ILRFDMaterial> create, double Scale = 1)
        {
            ILRFDMaterial material = create("Steel");
            Set(material, lines, "material");
            foreach (var property in typeof(ILRFDMaterial).GetProperties().Concat(typeof(IMaterial).GetProperties()).Where(p => p.PropertyType == typeof(double) && p.CanWrite))
                property.SetValue(material, (double)property.GetValue(material) * Scale);
            return material;
        }

        static double Length(List<string[]> lines) => Number(lines.First(l => l[0] == "member")[1]);

        static List<CDeckReinforcementLayer> Rebar(List<string[]> lines) => lines.Where(l => l[0] == "rebar")
            .Select(l => new CDeckReinforcementLayer { AreaOfSteel = Number(l[1]), BottomY = Number(l[2]) }).ToList();

        /// <summary>The point's forces; at a bracing point, each with the words of its "brace KIND NAME" line added. Scale turns the load effects from kip into the code's units.</summary>
        internal static ILRFDForceList Forces(List<string[]> lines, ILRFDForceList forces, string brace, double Scale = 1, string Kind = "force")
        {
            foreach (var w in lines.Where(l => l[0] == Kind))
            {
                ILRFDForce force = forces.Add(forces.Count + 1);
                force.Name = w[1];
                force.StageName = w[1];
                force.LimitState = (LRFD06.ELimitState)Enum.Parse(typeof(LRFD06.ELimitState), w[2]);
                force.CanRunDesign = true;
                force.PreviousStagesDataList = new List<CPreviousStageData>();
                if (brace == null)
                {
                    force.BeginBraceData = new CLRFDBracingPointData();
                    force.MiddleBraceData = new CLRFDBracingPointData();
                    force.EndBraceData = new CLRFDBracingPointData();
                }
                var words = w.Concat(lines.Where(l => l[0] == "brace" && l[1] == brace && l[2] == w[1]).SelectMany(l => l));
                foreach (var s in words.Where(x => x.Contains("=")).Select(x => x.Split('=')))
                {
                    var property = new[] { typeof(ILRFDForce) }.Concat(typeof(ILRFDForce).GetInterfaces()).Select(i => i.GetProperty(s[0])).First(p => p != null);
                    if (property.PropertyType == typeof(double?[]))
                        s[1].Split(',').Select((v, i) => ((double?[])property.GetValue(force))[i] = Number(v) * Scale).ToList();
                    else
                        property.SetValue(force, Value(property.PropertyType, s[1]));
                }
            }
            return forces;
        }

        /// <summary>PROPERTY=VALUE words of the lines of this kind set the object's properties of that name, where the object has one.</summary>
        internal static void Set(object target, List<string[]> lines, string kind)
        {
            foreach (var s in lines.Where(l => l[0] == kind).SelectMany(l => l).Where(x => x.Contains("=")).Select(x => x.Split('=')))
            {
                var property = target.GetType().GetProperty(s[0]);
                if (property != null && property.CanWrite)
                    property.SetValue(target, Value(property.PropertyType, s[1]));
            }
        }

        internal static object Value(Type type, string text)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return Enum.Parse(type, text);
            return type == typeof(string) ? text : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Every check of the results' capacity groups that was made, at its critical force; then the governing check and the warnings.</summary>
        internal static void Print(object results, ILRFDForceList forces)
        {
            var checks = results.GetType().GetInterfaces().SelectMany(i => i.GetProperties()).Where(p => p.PropertyType.Name.EndsWith("Capacities"))
                .SelectMany(g => g.PropertyType.GetProperties().Where(p => p.PropertyType == typeof(ICapacityList))
                    .Select(p => new { Name = g.Name.Replace("Capacities", "") + "." + p.Name, List = (ICapacityList)p.GetValue(g.GetValue(results)) }))
                .Where(c => c.List.CriticalForce >= 0 && c.List[c.List.CriticalForce] != null).ToList();
            foreach (var check in checks)
            {
                ICapacity capacity = check.List[check.List.CriticalForce];
                Console.WriteLine("  " + check.Name.PadRight(58) + forces[check.List.CriticalForce].Name.PadRight(16) + " ratio " + G(capacity.Ratio).PadRight(8)
                    + " value " + G(capacity.Value).PadRight(8) + " demand " + G(capacity.Demand).PadRight(8) + " " + capacity.References.ToTextSeparatedByComma());
            }
            var critical = (ICapacityList)results.GetType().GetInterfaces().SelectMany(i => i.GetProperties()).First(p => p.Name == "Critical").GetValue(results);
            if (critical.CriticalForce >= 0 && critical[critical.CriticalForce] != null)
                Console.WriteLine("  governing: " + forces[critical.CriticalForce].Name + ", ratio " + G(critical[critical.CriticalForce].Ratio) + ", " + critical[critical.CriticalForce].References.ToTextSeparatedByComma());
            var warnings = ((System.Collections.IEnumerable)results.GetType().GetInterfaces().SelectMany(i => i.GetProperties()).First(p => p.Name == "Warnings").GetValue(results)).Cast<object>();
            Console.WriteLine("  warnings: " + string.Join(", ", warnings));
        }

        internal static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);
        internal static string G(double v) => v.ToString("G4", CultureInfo.InvariantCulture);
    }
}
