/*
 * Reads InRoads projects through the InRoads provider and handler and checks stationing, the
 * profile and point lookup. It then writes new alignments into a model and reads them back to
 * confirm that arcs, spirals and full circles keep their direction. Each test writes its own
 * project, so created entities affect only that one.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.Civil.Geometry.Linear;
using Bentley.Civil.Geometry.Services;
using Bentley.Civil.Geometry.Services.InRoads;
using Bentley.Geometry;
using Xunit;

namespace Tests.BentleyCivilGeometryServicesInRoTests
{
    [Collection("Start console")]
    public class InRoadsProviderTests
    {
        /// <summary>
        /// SingleOrDefault makes a location that loads no model give null instead of failing.
        /// </summary>
        static GeometryModel Model(string location)
        {
            GeometryRepositoryConnection connection = InRoadsGeometryRepositoryConnectionProvider.GetInstance().Open(location, null);
            return new InRoadsGeometryHandlerProvider().GetGeometryHandler(connection, null).GetGeometryModels().SingleOrDefault();
        }

        static DPoint3d P(double x, double y) { return new DPoint3d(x, y, 0.0); }

        [Fact]
        public void OnlyARootedPathIsLoaded()
        {
            string path = InRoadsProject.Write();
            // A bare file name, not a rooted path, loads nothing.
            Assert.Null(Model(Path.GetFileName(path)));
            Assert.Equal("Bypass", Model(path).Name);
        }

        [Fact]
        public void StationingFollowsTheEquationAndEntitiesAreFoundByName()
        {
            GeometryModel model = Model(InRoadsProject.Write());
            var alignment = (CompoundAlignment)model.GetEntityByName("CL1", GeometricEntityType.HorizontalAlignment);
            // Abs 450 lies past the station equation and reads 10550, 100 ahead. Abs 390 lies
            // before it and reads 10390.
            Stationing.StationRegion ahead = alignment.Stationing.GetStationRegionFromAbsStation(450.0);
            Assert.Equal(10550.0, ahead.Station, 6);
            Assert.Equal(10390.0, alignment.Stationing.GetStationRegionFromAbsStation(390.0).Station, 6);

            var profile = (VerticalAlignment)model.GetEntityByName("CL1-P", GeometricEntityType.VerticalAlignment);
            // This profile is indexed by station, so the midpoint of the first vertical curve is
            // at 10180.
            Assert.Equal(126.0 - (1.0 / 30 + 6.5 / 220) * 120 / 8, profile.Geometry.GetYAtX(10180.0), 6);
            var point = (PointListEntity)model.GetEntityByName("P2", GeometricEntityType.CogoPoint);
            Assert.Equal(121.0, point.Coordinates[0].Z);
            Assert.Null(model.GetEntityByName("P3", GeometricEntityType.CogoPoint));
        }

        [Fact]
        public void GeometryWrittenToANewAlignmentReadsBack()
        {
            GeometryModel model = Model(InRoadsProject.Write());
            // The new alignment reuses the name CL1. It is read back as the last horizontal
            // alignment the iterator gives.
            var created = (CompoundAlignment)model.CreateEntityByName("CL1", GeometricEntityType.HorizontalAlignment);
            LinearElement line = new Line(P(0, 0), P(100, 0));
            LinearElement spiral = new Clothoid(P(100, 0), 0, 200, 50, 0, Hand.Clockwise);
            LinearElement arc = CircularArc.Create12(spiral.EndPoint.Coordinates, 200, spiral.EndPoint.TangentDirection + Math.PI / 2, 0.3, Hand.Clockwise);
            created.SetGeometry(new LinearComplex(new[] { line, spiral, arc }));

            var read = (CompoundAlignment)model.GetEntityIterator(GeometricEntityType.HorizontalAlignment).Last();
            LinearElement[] elements = ((LinearComplex)read.Geometry).GetSubLinearElements();
            Assert.Equal(3, elements.Length);
            var readArc = (CircularArc)elements[2];
            // Read back, the arc must still sweep clockwise (negative) around the same centre, and
            // the spiral must keep its hand.
            Assert.True(readArc.SweepAngle < 0);
            Assert.Equal(((CircularArc)arc).CenterPoint.X, readArc.CenterPoint.X, 6);
            Assert.Equal(((CircularArc)arc).CenterPoint.Y, readArc.CenterPoint.Y, 6);
            Assert.Equal(spiral.EndPoint.Coordinates.Y, elements[1].EndPoint.Coordinates.Y, 4);
            Assert.Equal(Hand.Clockwise, ((Spiral)elements[1]).Hand);
        }

        [Fact]
        public void AFullCircleKeepsItsDirectionAndGoesToItsModelsProject()
        {
            GeometryModel model = Model(InRoadsProject.Write());
            // A separately written project: creating CL2 in the first model must leave this one
            // with its single alignment.
            GeometryModel active = Model(InRoadsProject.Write());
            var created = (CompoundAlignment)model.CreateEntityByName("CL2", GeometricEntityType.HorizontalAlignment);
            created.SetGeometry(new LinearComplex(new LinearElement[] { CircularArc.Create1(P(0, 0), 50, 0, 2 * Math.PI) }));

            Assert.Single(active.GetEntityIterator(GeometricEntityType.HorizontalAlignment));
            var read = (CompoundAlignment)model.GetEntityIterator(GeometricEntityType.HorizontalAlignment).Last();
            // The full circle was written counterclockwise, so every piece read back must have a
            // positive sweep.
            Assert.All(((LinearComplex)read.Geometry).GetSubLinearElements(), e => Assert.True(((CircularArc)e).SweepAngle > 0));
        }
    }
}
