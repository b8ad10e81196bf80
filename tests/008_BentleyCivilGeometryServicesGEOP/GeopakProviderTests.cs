/*
 * Opens GEOPAK jobs through the provider, takes the single model from the handler, and checks it.
 * It covers how failed opens are reported, lookup by entity type and name, the profile with its
 * vertical curves and stationing, and a survey chain built from points.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.Civil.Geometry.Linear;
using Bentley.Civil.Geometry.Services;
using Bentley.Civil.Geometry.Services.GEOPAK;
using Bentley.Civil.Geopak.Services.Geometry;
using Xunit;

namespace Tests.BentleyCivilGeometryServicesGEOPTests
{
    [Collection("Start console")]
    public class GeopakProviderTests
    {
        /// <summary>
        /// Single fails the test unless the job yields exactly one model.
        /// </summary>
        static GeometryModel Model(string path)
        {
            GeometryRepositoryConnection connection = GEOPAKGeometryRepositoryConnectionProvider.GetInstance().Open(path, null);
            return new GEOPAKGeometryHandlerProvider().GetGeometryHandler(connection, null).GetGeometryModels().Single();
        }

        [Fact]
        public void OpenFailuresAreReportedByTheirCause()
        {
            var provider = GEOPAKGeometryRepositoryConnectionProvider.GetInstance();
            // Assert.Throws requires the exact type, so each cause is pinned: a missing file, a
            // text file that is not a job, and an editing request, which must raise the plain
            // Exception.
            Assert.Throws<AccessViolationException>(() => provider.Open(Path.Combine(Path.GetTempPath(), "no-such-job.gpk"), null));
            string notAJob = Path.GetTempFileName();
            File.WriteAllText(notAJob, "an old job\n");
            Assert.Throws<BadImageFormatException>(() => provider.Open(notAJob, null));
            var editing = new GeometryConnectionOptions { AllowEditing = true };
            Assert.Throws<Exception>(() => provider.Open(GeopakJob.Write(), editing.ConnectionInfoObject, null));
        }

        [Fact]
        public void IteratorByTypeAndLookupByNamePickTheEntitiesOfThatType()
        {
            GeometryModel model = Model(GeopakJob.Write());
            Assert.Equal(new[] { "L1" }, model.GetEntityIterator(GeometricEntityType.Line).Select(e => e.Name).ToArray());
            Assert.Equal(new[] { "P1", "P2" }, model.GetEntityIterator(GeometricEntityType.PointLinear).Select(e => e.Name).ToArray());
            GeometricEntity chain = model.GetEntityByName("CL1", GeometricEntityType.HorizontalAlignment);
            Assert.Equal(480.0, ((HorizontalAlignment)chain).Geometry.Length, 3);
            // A name not found under the requested type gives null instead of throwing.
            Assert.Null(model.GetEntityByName("C1", GeometricEntityType.Line));
        }

        [Fact]
        public void ProfileKeepsItsVerticalCurvesAndStations()
        {
            var vertical = (VerticalAlignment)Model(GeopakJob.Write()).GetEntityIterator(GeometricEntityType.VerticalAlignment).Single();
            Assert.IsType<GEOPAKProfile>(vertical.NativeObject);
            ProfileElement profile = vertical.Geometry;
            Assert.Equal(5, ((ProfileComplex)profile).Cast<ProfileElement>().Count());
            Assert.Equal(120.0, profile.StartPoint.Coordinates.Y, 6);
            Assert.Equal(121.0, profile.EndPoint.Coordinates.Y, 6);
            // Half way along the first vertical curve (VPI 180, grades +1/30 and -6.5/220): 126 - (g1 - g2) L / 8 lower.
            Assert.Equal(126.0 - (1.0 / 30 + 6.5 / 220) * 120 / 8, profile.GetYAtX(180.0), 6);
            // Here the profile's x is the absolute distance, and stationing maps abs 180 to 10180.
            Assert.Equal(10180.0, vertical.Stationing.GetStationRegionFromAbsStation(180.0).Station, 6);
        }

        [Fact]
        public void SurveyChainIsProfiledThroughItsPoints()
        {
            // Q1 to Q2 is 50 long (30 across, 40 up) and Q2 to Q3 is 60, so the chain is 110 long.
            // At 50 it is on Q2, elevation 15.
            GeometryModel model = Model(GeopakJob.Write("point Q1 0 0 10", "point Q2 30 40 15", "point Q3 30 100 12", "surveychain SC1 Q1 Q2 Q3"));
            var survey = (PlanLinearEntity)model.GetEntityIterator(GeometricEntityType.SurveyChain).Single();
            var geometry = (CompoundElement)survey.Geometry;
            Assert.Equal(110.0, geometry.Length, 6);
            Assert.Equal(15.0, geometry.GetPointAtDistanceOffset(50.0, 0.0).Coordinates.Z, 6);
        }
    }
}
