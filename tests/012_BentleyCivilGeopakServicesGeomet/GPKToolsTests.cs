/*
 * Writes a job with one extra chain, CL2, that starts at station 500 and has a gap between P1 and
 * P2. It then checks that ReadAllElements returns lines, then points, then chains, with the gap
 * kept as an element named GAP.
 */
using System.Linq;
using Bentley.Civil.Geopak.Services.Geometry.Local;
using Tests.BentleyCivilGeometryServicesGEOPTests;
using Xunit;

namespace Tests.BentleyCivilGeopakServicesGeometryLocalTests
{
    public class GPKToolsTests
    {
        [Fact]
        public void ReadAllElementsMergesLinesPointsAndChainsWithTheirGaps()
        {
            GPKFileAccess file = GPKTools.ConncetToGPKFile(GeopakJob.Write("chain CL2 500 P1 gap P2"), 0);
            Assert.Equal(0, file.status);
            var all = GPKTools.ReadAllElements(file);
            Assert.Equal(new[] { "L1", "P1", "P2", "CL1", "CL2" }, all.Select(e => e.name).ToArray());
            var gapped = (GPKChainAccess)all[4];
            Assert.Equal(new[] { "P1", "GAP", "P2" }, gapped.listOfElements.Select(e => e.name).ToArray());
            Assert.Equal(500.0, gapped.beginStation);
            GPKLineAccess line = (GPKLineAccess)all[0];
            Assert.Equal("P2", line.endPointName);
            // The line's end point is resolved to the coordinates of P2.
            Assert.Equal(1308.3809, line.endPoint.xCoord);
            GPKTools.CloseConnectionToGPKFile(file);
        }
    }
}
