/*
 * Loads a written geometry project through the SDK. It checks the single alignment, its station
 * equation, its vertical curves and the name helpers, and the second test deletes the only
 * profile. Each test calls SdkManager.Initialize first and deletes its project at the end.
 */
using System;
using System.Linq;
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Cogo;
using Tests.BentleyCivilGeometryServicesInRoTests;
using Xunit;

namespace Tests.BentleyInRoadsSdkTests
{
    [Collection("Start console")]
    public class InRoadsSdkTests
    {
        [Fact]
        public void LoadedProjectHoldsItsAlignmentsProfilesAndPoints()
        {
            SdkManager.Initialize();
            Project project = SdkManager.Projects.LoadGeometryFile(InRoadsProject.Write());
            HorizontalAlignment alignment = project.HorizontalAlignments.Cast<HorizontalAlignment>().Single();
            Assert.Equal("Centerline", alignment.Description);
            Assert.Equal(10000.0, alignment.FirstStation);
            Assert.Equal(new[] { "HorizontalLine", "HorizontalSpiral", "HorizontalCircle", "HorizontalSpiral", "HorizontalLine" },
                alignment.Select(e => e.GetType().Name).ToArray());
            Assert.Equal(10500.0, alignment.StationEquations.Cast<StationEquation>().Single().AheadValue);

            VerticalParabola[] curves = alignment.VerticalAlignments.Active.OfType<VerticalParabola>().ToArray();
            Assert.True(curves[0].IsCrestCurve);
            Assert.True(curves[1].IsSagCurve);
            // The start station is compared to nine decimal places rather than exactly.
            Assert.Equal(10350.0, curves[1].Start.Station, 9);

            // CL1 comes back extended to CL11, while P3 comes back unchanged.
            Assert.Equal("CL11", project.HorizontalAlignments.GetNextAvailable("CL1"));
            Assert.Equal("P3", project.CogoPoints.GetNextAvailable("P3"));
            project.Delete();
            Assert.False(project.IsValid);
            // Once deleted, the project is invalid, and even reading its alignment collection
            // throws.
            Assert.Throws<Exception>(() => project.HorizontalAlignments);
        }

        [Fact]
        public void ADeletedProfileIsNoLongerEnumerated()
        {
            SdkManager.Initialize();
            Project project = SdkManager.Projects.LoadGeometryFile(InRoadsProject.Write());
            VerticalAlignmentCollection verticals = project.HorizontalAlignments.Cast<HorizontalAlignment>().Single().VerticalAlignments;
            // Deleting the one profile through its collection leaves that collection empty.
            verticals.Delete(verticals.Cast<VerticalAlignment>().Single());
            Assert.Empty(verticals);
            project.Delete();
        }
    }
}
