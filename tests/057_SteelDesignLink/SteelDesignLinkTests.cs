/*
 * Checks the steel design link in two ways. Two facts run the start console's 057 command on
 * example inputs and look for lines in its printed output. The others call the link's entry points
 * directly and read what they change from the static GlobalObjects and GlobalObjectsCDF fields.
 * The link types are reached through the SteelDesignLink extern alias, and the class is unsafe
 * because those entry points take pointers. NewPoint must run before the criteria and combination
 * calls, because it installs the code and member that these calls change. Database installs the
 * in-memory report target that AddReportText files into.
 */
extern alias SteelDesignLink;

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using LBSExReports;
using LRFD06;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;
using Start.Commands;
using Xunit;
using CSteelDesignLink = SteelDesignLink::CSteelDesignLink;
using GlobalObjects = SteelDesignLink::GlobalObjects;
using GlobalObjectsCDF = SteelDesignLink::GlobalObjectsCDF;
using LinkModule = SteelDesignLink::SteelDesignLink.Module1;
using Module1 = SteelDesignLink::Module1;

namespace Tests.SteelDesignLinkTests
{
    /// <summary>The steel design link (057) as the start's 057 command plays the native bridge program: the splice job
    /// through 046's linker and the framework, the LRFD criteria job through 023. One collection: the link keeps its
    /// objects in static fields, as the native program's globals.</summary>
    [Collection("Start console")]
    public unsafe class SteelDesignLinkTests
    {
        /// <summary>
        /// Resolves an example input file through the start console's helper.
        /// </summary>
        private static string Example(string name) => StartConsole.Example(name);

        /// <summary>
        /// Runs the 057 command with the given arguments and returns what it printed.
        /// </summary>
        private static string Run(params string[] args) => StartConsole.Run(Part057.Run, args);

        [Fact]
        public void StartCommandDesignsTheSplicesThroughTheLinkerAndFilesTheirReports()
        {
            // A temp file serves as the results database; it and its .txt sibling are deleted at
            // the end.
            string database = Path.GetTempFileName();
            string output = Run("splice", Example("splice_link.txt"), database, "optimise");

            // One web splice and two flange splices make the three designs.
            Assert.Contains("designed: 3 (1 for a web splice, 2 for a flange splice)", output);
            Assert.Contains("CWebConnection: status OK, critical load 0, ratio 0.9845", output);
            Assert.Contains("CFlangeConnection: status OK, critical load 0, ratio 0.974", output);
            // The web's report, then the flange's, as the linker's reporter writes them.
            Assert.Contains("   Shear resistance positive flexure\tLeft\t43.192\t43.872\t0.984\tStrength-I [Strength] (1)\tC6.13.6.1.4b", output);
            Assert.Contains("    Flexural yielding of flange plate net section positive flexure\tLeft\t44.965\t512.088\t0.088\tStrength-I [Strength] (1)\t6.10.1.8-1", output);
            Assert.Contains("FSCapacityCheck: 84 rows", output);
            Assert.Contains("WSGeometricConsiderations: 9 rows", output);
            // The web's two plates, each flange's outside plate and its pair of inside plates counted as one.
            Assert.Contains("splice plates: both sides 2, top 2, bottom 2", output);
            // 043's field splice report reads the rows filed through 001's report template: each splice's
            // geometric considerations and design checks.
            Assert.Contains("Number of bolt columns\t\t---\t2.00\t3.00\tPass", output);
            Assert.Contains("Flexural yielding of outer splice plate net section positive flexure\t\t300.00\t321.75\t0.93\tStrength-I [Strength]\t6.8.2.1-2", output);
            Assert.Contains("Plate height\tin\t51.00\t---\t54.00\tPass", output);
            Assert.Contains("Shear resistance positive flexure\t\t43.19\t43.87\tStrength-I [Strength]\t0.98\tC6.13.6.1.4b", output);
            File.Delete(database);
            File.Delete(Path.ChangeExtension(database, "txt"));
        }

        [Fact]
        public void StartCommandSetsThePointsCriteriaAndCombinationsThroughTheLinkAndDesignsItBy023()
        {
            string output = Run("lrfd", Example("girder_link.txt"));

            // The criteria summary line shows the code, the point, ADTT 2000 and the design ratio
            // range.
            Assert.Contains("LRFD AASHTO_2017_8, G1-12: ADTT 2000, ContinuousGirderNotNearInteriorSupport, design ratios 1 to 0.7", output);
            // Strength I with AddLoadCombination's factors (1.25 DC, 1.5 DW, 1.75 LL).
            Assert.Contains("  FlexuralPos.Check_6_10_7_1_1_1                            STRENGTH1_FINAL  ratio 0.3051", output);
            Assert.Contains("  governing: FATIGUE1_FINAL, ratio 1.111, Equation 6.10.6.2.3-1", output);
            Assert.Contains("ambiguous flexure type: FATIGUE1_FINAL", output);
        }

        /// <summary>A member of the girder at G1-12, the link's current point.</summary>
        private static ILRFD06MemberDesignCriteria NewPoint()
        {
            // Stores the code in GlobalObjects.code and the member in GlobalObjects.poiMember; the
            // facts below read their criteria after the link's setters have run.
            ILRFD06Code code = GlobalObjects.code = CLRFDSteelDesign.GetLRFD06Code();
            ILRFDMaterial material = code.CreateMaterial("Steel");
            (material.E, material.Fyc, material.Fyt, material.Fyw) = (29000, 50, 50, 50);
            GlobalObjects.poiMember = code.CreateMember(Sections.CreateIWeldedWithCoverPlates("G1", 22, 1.5, 0, 54, 0.5625, 16, 1, 0), material, 1200);
            return GlobalObjects.poiMember.Criteria;
        }

        private static void AddCombination(double gammaLL, double gammaDCMin, double gammaDCMax, int number)
        {
            // Only the address of a local link struct is passed; the assertions read
            // GlobalObjects, not the struct.
            CSteelDesignLink link;
            // The LL factor, the DC min and max factors and the combination number are the only
            // values that vary between calls.
            LinkModule.AddLoadCombination(&link, 1, 1, 1, gammaLL, 0, gammaDCMin, gammaDCMax, 0.65, 1.5, 0, 0, 0, 0, 0, 0, 1.33, 1, number);
        }

        [Fact]
        public void CombinationZeroStartsTheListAndBothDeadLoadsShareTheDCFactors()
        {
            CSteelDesignLink link;
            NewPoint();
            // Combination 0 starts the list, and combination 1 is appended to it, which gives two
            // forces.
            AddCombination(1.75, 0.9, 1.25, 0);
            AddCombination(1.3, 1, 1, 1);
            Assert.Equal(2, GlobalObjects.forces.Count);
            // DC2's min and max factors are copied from the DC1 factors given.
            Assert.Equal((1.75, 0.9, 1.25, 0.9, 1.25), (GlobalObjects.forces[0].LLFactor, GlobalObjects.forces[0].DC1MinFactor, GlobalObjects.forces[0].DC1MaxFactor, GlobalObjects.forces[0].DC2MinFactor, GlobalObjects.forces[0].DC2MaxFactor));

            // Passing combination 0 again clears the list and starts over with one force.
            AddCombination(1.75, 0.9, 1.25, 0);
            Assert.Equal(1, GlobalObjects.forces.Count);

            // The list is reset to a single force with UID 1.
            LinkModule.ResetForcesWithSingleCombination(&link);
            Assert.Equal(1, GlobalObjects.forces.Count);
            Assert.Equal(1, GlobalObjects.forces[0].UID);
            LinkModule.ResetForces(&link);
            Assert.Equal(0, GlobalObjects.forces.Count);
            // With no forces left, nothing is marked and the call returns false.
            Assert.False(LinkModule.MarkAmbiguousFlexureCombinations(&link));
        }

        [Fact]
        public void CriteriaSettersOverrideEachOthersModesAndStiffenersNeedBothDistances()
        {
            CSteelDesignLink link;
            ILRFD06MemberDesignCriteria criteria = NewPoint();
            // With −1 as one of the two stiffener distances the member has no transverse
            // stiffeners; with 0 there and 1800 as the other, it has them.
            LinkModule.SetFatigueCriteria(&link, 2000, 480, true, 0, 2, 1800, false, -1, 12, 0, 0, 0, 0, 0);
            Assert.False(criteria.HasTraverseStiffeners);
            LinkModule.SetFatigueCriteria(&link, 2000, 480, true, 0, 2, 1800, false, 0, 12, 0, 0, 0, 0, 0);
            Assert.True(criteria.HasTraverseStiffeners);

            // These values override the earlier ADTT of 2000 and set category A, an urban
            // interstate, and the special fatigue call flag.
            LinkModule.SetSpecialFatigueCriteria(&link, 500, 480, false, 1, 1, true);
            Assert.Equal((true, EFatigueDetailCategory.A, 500, EHighwayType.UrbanInterstate), (criteria.IfToGetSpecialFatigueTypeCall, criteria.FatigueDetailCategory, criteria.ADTT, criteria.HighwayType));

            double zero = 0, n = 8, skew = 10;
            // fixed pins the string so its characters can be passed as a char pointer.
            fixed (char* name = "G1-7")
                LinkModule.SetLoadRatingMemberCriteria(&link, 7, &n, &zero, &zero, &zero, false, &zero, false, false, false, true, false, 1, &skew, true, true, false, &zero, &zero, name, false, false, false, 1500, false);
            Assert.Equal(("G1-7", 7, true, false, EMemberLineType.Curved), (criteria.POIName, criteria.POIIdDatabase, criteria.UseLoadRating, criteria.IsCrossFrameMemberDesign, criteria.MemberLineType));
            // The slab's n is read through the pointer passed for it, giving 8.
            Assert.Equal(8, criteria.SlabN);
        }

        [Fact]
        public void CodedResultsReadOneAsPassTwoAsFailAndElseUnknown()
        {
            // 1 reads as pass, 2 as fail, and any other value, such as 3.5, as unknown.
            double pass = 1, fail = 2, other = 3.5;
            Assert.Equal(ECheckResultType.Pass, LinkModule.ToCheckResultType(&pass));
            Assert.Equal(ECheckResultType.Fail, LinkModule.ToCheckResultType(&fail));
            Assert.Equal(ECheckResultType.Unknown, LinkModule.ToCheckResultType(&other));
        }

        /// <summary>The results database of the program with 043's schema, as the report functions' target.</summary>
        private static SQLiteConnection Database()
        {
            // An in-memory database gets its schema from SteelReports.sql, which sits beside the
            // reports assembly.
            var db = new SQLiteConnection("Data Source=:memory:;Version=3;");
            db.Open();
            new SQLiteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(SteelReports).Assembly.Location), "SteelReports.sql")), db).ExecuteNonQuery();
            GlobalObjectsCDF.dbReport = db;
            // Clearing the paragraphs keeps text filed by earlier facts out of this database;
            // units are set to kip-in.
            GlobalObjectsCDF.gParagraphs.Clear();
            ConnectionDesignFramework.Framework.Units.Current = ConnectionDesignFramework.Framework.EUnits.kip_in;
            return db;
        }

        private static List<string> Rows(SQLiteConnection db, string sql)
        {
            var rows = new List<string>();
            using (var reader = new SQLiteCommand(sql, db).ExecuteReader())
                while (reader.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)));
            return rows;
        }

        [Fact]
        public void FlangeTextIsFiledUnderItsSectionAndSide()
        {
            using (SQLiteConnection db = Database())
            {
                foreach (string line in new[] { "Design Parameters", "a", "b", "", "c", "d", "", "after" })
                    Module1.AddReportText(1, 2, 2, line);
                // The heading row has no section; the block after it is filed as Left with
                // sub-elements 1 and 2, and a blank line switches to Right. After the second blank
                // line, "after" is filed with no section.
                Assert.Equal(new[] { "|||Design Parameters", "Design Parameters|Left|1|a", "Design Parameters|Left|2|b", "|||", "Design Parameters|Right|1|c", "Design Parameters|Right|2|d", "|||", "|||after" },
                    Rows(db, "SELECT Section, Element, SubElement, Line FROM FlangeSpliceReport WHERE GirderID = 1 AND SpliceLocID = 2 ORDER BY ID"));
            }
        }
    }
}
