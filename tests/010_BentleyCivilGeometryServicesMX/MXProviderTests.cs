/*
 * Tests the MX geometry provider. Open goes through the connection provider, with editing on or
 * off, and Model takes the single geometry model the handler provider gives for that connection.
 * The tests cover reading a profile and point strings, writing compound alignments to the file,
 * and design speed points. Each test opens its own temporary copy of the example model, so edits
 * in one don't reach another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Civil.Geometry.Linear;
using Bentley.Civil.Geometry.Services;
using Bentley.Civil.Geometry.Services.MX;
using MXFile = Bentley.Civil.MX.ModelFile;
using Bentley.Geometry;
using Xunit;

namespace Tests.BentleyCivilGeometryServicesMXTests
{
    [Collection("Start console")]
    public class MXProviderTests
    {
        /// <summary>
        /// The editing flag travels in the options' connection info object.
        /// </summary>
        static GeometryRepositoryConnection Open(string path, bool edit)
        {
            var options = new GeometryConnectionOptions { AllowEditing = edit };
            return MXGeometryRepositoryConnectionProvider.GetInstance().Open(path, options.ConnectionInfoObject, null);
        }

        static GeometryModel Model(GeometryRepositoryConnection connection)
        {
            // Single throws unless the connection gives exactly one model.
            return new MXGeometryHandlerProvider().GetGeometryHandler(connection, null).GetGeometryModels().Single();
        }

        [Fact]
        public void ProfileComesFromTheVerticalTangentPoints()
        {
            GeometryModel model = Model(Open(MXModelText.Write(), false));
            var profile = (VerticalAlignment)model.GetEntityIterator(GeometricEntityType.Profile).Single();
            // Expected level: 126 less (1/30 + 6.5/220) × 120 / 8 = 0.9432, i.e. 125.0568 at
            // chainage 10180, to 4 places.
            Assert.Equal(126.0 - (1.0 / 30 + 6.5 / 220) * 120 / 8, profile.Geometry.GetYAtX(10180.0), 4);
            // The example's point string is the only point list; the alignment's strings are not
            // listed as points.
            Assert.Equal(new[] { "P001" }, model.GetEntityIterator(GeometricEntityType.PointList).Select(e => e.Name).ToArray());
        }

        [Fact]
        public void AStarStringIsUnsupportedAndNoPointList()
        {
            string path = MXModelText.Write();
            // A string whose name starts with '*' is read as an unsupported entity, not as a point
            // list, even though it holds points.
            File.AppendAllText(path, "string *T01 3d\npoint 1000 5000 120\npoint 1010 5000 120\n");
            GeometryModel model = Model(Open(path, false));
            Assert.Equal(GeometricEntityType.Unsupported, model.GetEntityByName("*T01", GeometricEntityType.Unsupported).GeometricType);
            Assert.Null(model.GetEntityByName("*T01", GeometricEntityType.PointList));
        }

        [Fact]
        public void AlignmentAddedToAModelIsWrittenToTheFileAndReadsBack()
        {
            string path = MXModelText.Write();
            GeometryRepositoryConnection connection = Open(path, true);
            GeometryModel model = Model(connection);
            // Stroke intervals and chord tolerance are set before SetGeometry.
            var created = (MXCompoundAlignment)model.CreateEntityByName("G", GeometricEntityType.CompoundAlignment);
            created.StrokeIntervalLine = 20;
            created.StrokeIntervalArc = 10;
            created.StrokeIntervalTransition = 10;
            created.ChordToArc = 0.005;
            LinearElement line = new Line(new DPoint3d(0, 0, 0), new DPoint3d(100, 0, 0));
            LinearElement arc = CircularArc.Create12(line.EndPoint.Coordinates, 200, Math.PI / 2, 0.4, Hand.Clockwise);
            created.SetGeometry(new LinearComplex(new[] { line, arc }));
            model.AddToModel(created);
            string name = created.Name;
            // The connection is closed before the file is reopened, so the reread reflects what
            // reached the file.
            MXGeometryRepositoryConnectionProvider.GetInstance().Close(connection, null);

            GeometryModel reread = Model(Open(path, false));
            var alignment = (CompoundAlignment)reread.GetEntityByName(name, GeometricEntityType.CompoundAlignment);
            LinearElement[] elements = ((LinearComplex)alignment.Geometry).GetSubLinearElements();
            // 100 of line plus 200 × 0.4 of arc gives 180.
            Assert.Equal(180.0, alignment.Geometry.Length, 3);
            Assert.Equal(arc.EndPoint.Coordinates.Y, elements.Last().EndPoint.Coordinates.Y, 3);
        }

        [Fact]
        public void ArcsOfOneCircleAtTheEndAreWrittenOnce()
        {
            GeometryModel model = Model(Open(MXModelText.Write(), true));
            var created = (MXCompoundAlignment)model.CreateEntityByName("G", GeometricEntityType.CompoundAlignment);
            created.StrokeIntervalLine = created.StrokeIntervalArc = created.StrokeIntervalTransition = 10;
            created.ChordToArc = 0.005;
            LinearElement line = new Line(new DPoint3d(0, 0, 0), new DPoint3d(0, 100, 0));
            // Both arcs share centre (200, 100) and radius 200, and the second starts at π - 0.2,
            // where the first ends. Written once as one arc, the total stays 100 + 200 × 0.2 × 2 =
            // 180.
            LinearElement first = CircularArc.Create1(new DPoint3d(200, 100, 0), 200, Math.PI, -0.2);
            LinearElement second = CircularArc.Create1(new DPoint3d(200, 100, 0), 200, Math.PI - 0.2, -0.2);
            created.SetGeometry(new LinearComplex(new[] { line, first, second }));
            model.AddToModel(created);

            var alignment = (CompoundAlignment)model.GetEntityByName(created.Name, GeometricEntityType.CompoundAlignment);
            Assert.Equal(180.0, alignment.Geometry.Length, 3);
        }

        [Fact]
        public void DesignSpeedPointsCarryTheSpeedInForceAtTheirChainage()
        {
            // NativeObject gives the file-level model, so the converter can be called directly
            // below.
            var mx = (MXFile.MXModel)Model(Open(MXModelText.Write(), true)).NativeObject;
            var gs = (MXFile.GeometryString)mx.GetBlankElement(MXFile.BlankElements.CompoundAlignment);
            MXFile.MasterString ms = null;
            // Speed 60 applies from chainage 0 and speed 80 from chainage 100.
            var speeds = new Dictionary<double, double> { { 0.0, 60.0 }, { 100.0, 80.0 } };
            LinearElement line = new Line(new DPoint3d(0, 0, 0), new DPoint3d(50, 0, 0));
            LinearElement arc = CircularArc.Create12(line.EndPoint.Coordinates, 200, Math.PI / 2, 0.5, Hand.Clockwise);
            GeometryConverter.CreateFromGeometry("", "GDS1", "GDS1", 0, 25, 10, 10, 0.005, speeds,
                new LinearComplex(new[] { line, arc }), ref gs, ref ms);
            // Design speed points carry the four-character code "DS  ", and their speed is read
            // from VerticalGradient. ToDictionary throws if two of them round to the same
            // chainage.
            var ds = gs.Points.OfType<MXFile.GeometryStringPoint>().Where(p => p.HorizontalTangentPointCode == "DS  ").ToDictionary(p => Math.Round(p.Chainage), p => p.VerticalGradient);
            // The line ends at chainage 50, where 60 is in force. The arc ends at 50 + 200 × 0.5 =
            // 150, past 100, so 80 applies there.
            Assert.Equal(60.0, ds[50.0]);
            Assert.Equal(80.0, ds[150.0]);
        }
    }
}
