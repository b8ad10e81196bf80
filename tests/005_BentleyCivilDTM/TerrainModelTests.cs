/*
 * Drives the terrain-model code two ways. The Part005 command is fed a temporary point file while
 * its console output is captured. Separately, one model is shared between two handle wrappers and
 * one of them is released.
 */
using System;
using System.IO;
using Bentley.Civil.DTM;
using Bentley.Geometry;
using Xunit;

namespace Tests.BentleyCivilDTMTests
{
    /// <summary>
    /// Tests in the "Start console" collection run one at a time under xUnit, so swapping
    /// Console.Out here cannot interleave with another test's output.
    /// </summary>
    [Collection("Start console")]
    public class TerrainModelTests
    {
        [Fact]
        public void CommandImportsExportsAndReportsNoTriangulation()
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, new[] { "point 0 0 100", "spot 25 25 104.8 7", "point 50 0 101" });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, Start.Commands.Part005.Run(new[] { input }));
            }
            finally
            {
                // Restoring the console in finally keeps the process console usable even when the
                // command or its assertion throws.
                Console.SetOut(old);
            }
            string text = output.ToString();
            Assert.Contains("feature 1 (GroupSpot, tag 7): 1 point(s), first (25, 25, 104.8)", text);
            Assert.Contains("triangles: status 2:", text);
        }

        [Fact]
        public void HandlesShareTheModelUntilTheLastReleases()
        {
            var first = new DTM();
            first.AddPointFeature(new DPoint3d(1, 2, 3), 5);
            DTM second = DTM.FromHandle(first.ExternalHandle);
            // After first is disposed, the model must still be reachable through second, which was
            // built from first's handle.
            first.Dispose();
            long tag = 0;
            second.BrowseLinearFeatures(new LinearFeaturesBrowsingCriteria(), DTMFeatureType.PointFeature, (info, points, arg) => { tag = info.DtmUserTag; return false; }, null);
            Assert.Equal(5, tag);
            Assert.Equal(IntPtr.Zero, first.ExternalHandle);
            Assert.Throws<DTMException>(() => DTM.ImportFromNativeMemoryBlock(second.ExternalHandle, 16));
        }
    }
}
