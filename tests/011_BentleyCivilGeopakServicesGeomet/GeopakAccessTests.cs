/*
 * Writes a job file, checks that only it passes IsValidGpk, then connects and reads its single
 * chain, looks elements up by name and type, and counts all elements before closing the
 * connection.
 */
using System.IO;
using System.Linq;
using Bentley.Civil.Geopak.Services.Geometry;
using Tests.BentleyCivilGeometryServicesGEOPTests;
using Xunit;

namespace Tests.BentleyCivilGeopakServicesGeometryTests
{
    public class GeopakAccessTests
    {
        [Fact]
        public void ReadsChainsWithTheirElementsOnceAndFindsAnyKindByName()
        {
            string notAJob = Path.GetTempFileName();
            string job = GeopakJob.Write();
            // A fresh temp file is empty, so it must fail the validity check.
            Assert.False(GeopakAccess.IsValidGpk(notAJob));
            Assert.True(GeopakAccess.IsValidGpk(job));

            var access = new GeopakAccess();
            Assert.Equal(0, access.ConnectToGpk(job, 0));
            var chain = (GEOPAKChain)access.ReadElementsByType(GEOPAKElementType.CHAIN).Single();
            Assert.Equal(new[] { "GEOPAKPoint", "GEOPAKSpiral", "GEOPAKCurve", "GEOPAKSpiral", "GEOPAKPoint" }, chain.ElementsList.Select(e => e.GetType().Name).ToArray());
            Assert.Equal(new[] { 10000.0, 10120.0, 10180.0, 10270.0, 10480.0 }, chain.ElementsList.Select(e => System.Math.Round(e.Station.Station, 3)).ToArray());
            // The second read returns the very object from the first, so the chain and its
            // elements are not rebuilt.
            Assert.Same(chain, access.ReadElementsByType(GEOPAKElementType.CHAIN)[0]);

            Assert.IsType<GEOPAKCurve>(access.ReadElementByNameAndType(GEOPAKElementType.element, "C1"));
            Assert.Null(access.ReadElementByNameAndType(GEOPAKElementType.LINE, "C1"));
            Assert.Equal(8, access.ReadAllElements().Count);
            access.CloseConnectionToGpk();
        }
    }
}
