/*
 * Drives the 032 start command end to end and checks the framework's rules for connection files
 * and the catalog. The round-trip test writes a ctx file and passes the command a catalog example,
 * the splice plug-in assembly and type, and an input and an output path. It then checks both the
 * console text and the saved file. The other two tests call the connection list and the catalog
 * directly. They check the two class-name errors, a save and load through the host's data
 * repository, and a name entered twice in the catalog.
 */
using System;
using System.IO;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Start.Commands;
using Xunit;

namespace Tests.ConnectionFrameworkTests
{
    /// <summary>The jobs as the start's 032 command runs them: the catalog filled from the example file, the splice
    /// plug-in of this assembly loaded, a connection file loaded, saved and loaded again.</summary>
    [Collection("Start console")]
    public class StartCommandTests
    {
        /// <summary>
        /// Resolves an example file by name through the shared console helper.
        /// </summary>
        private static string Example(string name) => StartConsole.Example(name);

        /// <summary>
        /// Runs the command's entry point through the shared console helper and returns everything
        /// it printed as one string.
        /// </summary>
        private static string Run(params string[] args) => StartConsole.Run(Part032.Run, args);

        [Fact]
        public void CatalogClassesAndConnectionFileRoundTrip()
        {
            // GetTempFileName creates both files empty, so the second one is just the save target
            // that the command overwrites.
            string input = Path.GetTempFileName(), saved = Path.GetTempFileName();
            // The keys are written out of alphabetical order, so the saved file below can show
            // that they come back sorted.
            File.WriteAllLines(input, new[] { "[BoltedSplice]", "Name=Girder splice G1", "Optimize=True", "Bolts=4", "BoltShear=17.9", "Gap=0.25 in" });
            string output = Run(Example("cdf_catalog.txt"), "component", typeof(SpliceComponent).Assembly.Location, typeof(SpliceComponent).FullName, "ctx", input, saved);

            Assert.Contains("framework", output);
            Assert.Contains("units kip_in", output);
            Assert.Contains("  W12X26 I: area 7.65, Ixx 204, Iyy 17.3, depth 12.2, width 6.49, thickest element 0.38, centroid 0, outline of 49 points", output);
            Assert.Contains("  WT6X13 T: area 3.82, Ixx 11.7, Iyy 8.66, depth 6.11, width 6.49, thickest element 0.38, centroid 1.82504533126695, no outline", output);
            Assert.Contains("  HSS6X6X1/4 HSS_RECT: area 5.24, Ixx 28.6, Iyy 28.6, depth 6, width 6, thickest element 0.233, centroid 0, outline of 82 points", output);
            Assert.Contains("  C4000 Concrete: Fy 0, Fu 0, Fc 4, E 3605", output);
            // A bolt that is not slip critical has no slip class, whatever the catalog says.
            Assert.Contains("  3/4-A325-N grade 2, threads NotExcluded, pretensioned False, slip class 0: diameter 0.75, area 0.442, pretension 28", output);
            Assert.Contains("  7/8-A490-X grade 3, threads Excluded, pretensioned True, slip class 2: diameter 0.875, area 0.601, pretension 49", output);
            Assert.Contains("  E70XX Fexx 70", output);
            // The expected text joins its lines with a bare line feed, so the listing must use
            // that ending.
            Assert.Contains("1 connection classes\n  BoltedSplice (BS), joint Member splice (MS): Bolts, BoltShear, Gap, Name, Optimize\n", output);
            Assert.Contains("BoltedSplice \"Girder splice G1\", valid", output);
            // The keys are saved in alphabetical order ignoring case, so Bolts comes before
            // BoltShear, although an ordinal sort would put the capital S first.
            Assert.Equal(new[] { "[BoltedSplice]", "Bolts=4", "BoltShear=17.9", "Gap=0.25 in", "Name=Girder splice G1", "Optimize=True" }, File.ReadAllLines(saved));
            // The command's own check, made after it loads the saved file back, must report
            // matching data.
            Assert.Contains("reloaded: 2 connections, the same data", output);
            File.Delete(input);
            File.Delete(saved);
        }

        [Fact]
        public void ConnectionFilesNeedTheirClassName()
        {
            IConnections connections = FrameworkTests.LoadedFramework().Factory.CreateConnectionsList();
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "[]", "Bolts=4" });
            // A header with nothing between the brackets raises a different error from having no
            // header at all, and both messages quote the file path.
            Assert.Equal("The class name in the file '" + file + "' is empty", Assert.Throws<ClassNameIsEmpty>(() => connections.LoadCtx(file)).Message);
            File.WriteAllLines(file, new[] { "Bolts=4" });
            Assert.Equal("The file '" + file + "' has no class name", Assert.Throws<ClassNameIsMissing>(() => connections.LoadCtx(file)).Message);
            File.Delete(file);

            // The same data kept in the host's own repository: the class name goes with it.
            Guid id = FrameworkTests.NewSplice(connections, 50);
            connections[id].Name = "G1";
            IData data = new DataRepository().New();
            connections.Save(id, data);
            Guid again = Guid.NewGuid();
            connections.Load(again, data);
            Assert.Equal("BoltedSplice", connections.ClassData(again).ClassName);
            Assert.True(connections.EqualData(id, again));
        }

        [Fact]
        public void CatalogRefusesAnArticleNamedTwice()
        {
            string input = Path.GetTempFileName();
            // The two names differ only in case and sit in different tables of the same database,
            // so the uniqueness check ignores case and spans tables. The error quotes the later
            // spelling.
            File.WriteAllLines(input, new[] { "database AISC Section", "table W", "section 1 W12X26 I D=12.2", "table W2", "section 2 w12x26 I D=12" });
            var e = Assert.Throws<DatabaseItemAlreadyExistsException>(() => Run(input));
            Assert.Equal("The item 'w12x26' already exists in the database 'AISC'", e.Message);
            File.Delete(input);
        }
    }
}
