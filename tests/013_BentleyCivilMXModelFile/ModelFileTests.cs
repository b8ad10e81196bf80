/*
 * Opens model files through ModelFile and checks the exception messages for a missing file and for
 * plain text. On a written model it checks typed strings, segmented points, added strings and new
 * labels.
 */
using System.IO;
using System.Linq;
using Bentley.Civil.MX.ModelFile;
using Bentley.Geometry;
using Tests.BentleyCivilGeometryServicesMXTests;
using Xunit;
using ModelFile = Bentley.Civil.MX.ModelFile.File;

namespace Tests.BentleyCivilMXModelFileTests
{
    [Collection("Start console")]
    public class ModelFileTests
    {
        [Fact]
        public void OpeningFailsWithTheEngineStatus()
        {
            var file = new ModelFile();
            FileException missing = Assert.Throws<FileException>(() => file.Open(Path.Combine(Path.GetTempPath(), "no-such-model.fil"), false));
            Assert.Equal("The model file cannot be opened", missing.Message);
            string text = Path.GetTempFileName();
            System.IO.File.WriteAllText(text, "not a model file\n");
            // Plain text exists but is not a model, and that gives a message different from the
            // missing file's.
            Assert.Equal("The file is not a model file", Assert.Throws<FileException>(() => file.Open(text, false)).Message);
        }

        [Fact]
        public void StringsGiveTypedPointsAndSegmentsWithoutLevels()
        {
            var file = new ModelFile();
            file.Open(MXModelText.Write(), true);
            MXModel model = file["DESIGN"];
            var geometry = (GeometryString)model["GC00"];
            var second = (GeometryStringPoint)geometry.Points[1];
            Assert.Equal("TS  ", second.HorizontalTangentPointCode);
            Assert.Equal(10120.0, second.Chainage);
            Assert.Same(model, geometry.Model);

            MXString survey = model["P001"];
            survey.Points = new[]
            {
                new StringPoint(0, 0, 10), new StringPoint(10, 0, 11), new StringPoint(20, 0, -999), new StringPoint(30, 0, -999), new StringPoint(40, 0, 12), new StringPoint(50, 0, 13),
            };
            // The two points with Z of -999 split the six points into two runs of two: (0,10) and
            // (10,11), then (40,12) and (50,13). So the second run starts at Z 12.
            var segments = survey.GetSegmentedToDPoint3dArray(false);
            Assert.Equal(new[] { 2, 2 }, segments.Select(s => s.Length).ToArray());
            Assert.Equal(12.0, segments[1][0].Z);
            model.Add(new MasterString(), "MC00");
            Assert.IsType<MasterString>(model["MC00"]);
            // XC labels start from the given number, giving XC00 or XC01. For the prefix GC0 the
            // test expects GC01, since GC00 is already in the model.
            Assert.Equal("XC00", model.GetNextStringLabel("XC", 0));
            Assert.Equal("XC01", model.GetNextStringLabel("XC", 1));
            Assert.Equal("GC01", model.GetNextStringLabel("GC0", 0));
            file.Close();
        }
    }
}
