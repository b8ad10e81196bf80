/*
 * Tests DXF export by drawing through a DXFDrawer with Begin, Vertex and End commands, writing the
 * drawing to a temporary file with DXFRendering, and reading the ENTITIES section back as group
 * code and value pairs. Entities, Group and Number make up a small parser, and the Start command
 * tests in this file reuse it. Export wraps the write, parse and delete cycle. The console tests
 * run Part030.Run with Console.Out redirected, then check the printed log and the layout of the
 * file it writes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using Start.Commands;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class DxfExportTests
    {
        /// <summary>The entities of a DXF file, each as its type and its group code/value pairs.</summary>
        internal static List<KeyValuePair<string, List<KeyValuePair<int, string>>>> Entities(string file)
        {
            // A DXF file is a run of two-line records: a group code line, then a value line. The i
            // + 1 < lines.Length bound drops a trailing odd line.
            string[] lines = File.ReadAllLines(file);
            var pairs = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
                pairs.Add(new KeyValuePair<int, string>(int.Parse(lines[i].Trim()), lines[i + 1]));
            // A code 2 pair right after SECTION names the section, so the entity pairs begin at
            // the pair after this index.
            int start = pairs.FindIndex(p => p.Key == 2 && p.Value == "ENTITIES");
            var entities = new List<KeyValuePair<string, List<KeyValuePair<int, string>>>>();
            // ENDSEC is itself a code 0 pair, but the loop stops on it before it can be added as
            // an entity.
            for (int i = start + 1; pairs[i].Value != "ENDSEC"; i++)
            {
                // Each entity starts with a code 0 pair naming its type, such as LINE or TEXT.
                if (pairs[i].Key == 0)
                    entities.Add(new KeyValuePair<string, List<KeyValuePair<int, string>>>(pairs[i].Value, new List<KeyValuePair<int, string>>()));
                else
                    entities.Last().Value.Add(pairs[i]);
            }
            return entities;
        }

        internal static string Group(List<KeyValuePair<int, string>> entity, int code)
        {
            // First throws when the code is absent, so a missing group fails the calling test;
            // with a repeated code, only the first value is read.
            return entity.First(p => p.Key == code).Value;
        }

        internal static double Number(List<KeyValuePair<int, string>> entity, int code)
        {
            // The invariant culture reads the DXF decimal point the same way whatever the
            // machine's culture.
            return double.Parse(Group(entity, code), CultureInfo.InvariantCulture);
        }

        private static List<KeyValuePair<string, List<KeyValuePair<int, string>>>> Export(DXFDrawer drawer, params ILayer[] inactiveLayers)
        {
            // GetTempFileName creates an empty file, which ExportToDXF then writes; the finally
            // block deletes it even when parsing throws.
            string file = Path.GetTempFileName();
            try
            {
                // Entities on the given inactive layers are left out of the file, as the layer
                // test checks.
                new DXFRendering(drawer, inactiveLayers, false, false).ExportToDXF(file);
                return Entities(file);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void LinePairsStripsAndLoopsGiveTheirSegments()
        {
            var drawer = new DXFDrawer();
            drawer.Begin(Element.Lines);
            foreach (var p in new[] { 0, 1, 2, 3, 4 }) drawer.Vertex(p, 0);
            drawer.End();
            drawer.Begin(Element.LineStrip);
            drawer.Vertex(0, 10); drawer.Vertex(5, 10); drawer.Vertex(5, 15);
            drawer.End();
            drawer.Begin(Element.LineLoop);
            drawer.Vertex(0, 20); drawer.Vertex(5, 20); drawer.Vertex(5, 25);
            drawer.End();

            // Each LINE entity gives its start point under codes 10 and 20 and its end point under
            // codes 11 and 21.
            var lines = Export(drawer).Select(e => string.Format(CultureInfo.InvariantCulture, "{0},{1}-{2},{3}",
                Number(e.Value, 10), Number(e.Value, 20), Number(e.Value, 11), Number(e.Value, 21))).ToArray();
            // Lines pairs vertices two by two, so 0-1 and 2-3 become segments and the unpaired 4
            // gives none. The strip joins neighbours into two segments. The loop adds a third
            // segment from its last vertex back to its first.
            Assert.Equal(new[] { "0,0-1,0", "2,0-3,0", "0,10-5,10", "5,10-5,15", "0,20-5,20", "5,20-5,25", "5,25-0,20" }, lines);
        }

        [Fact]
        public void VerticesFollowTheTransformationsUntilTheyArePopped()
        {
            var drawer = new DXFDrawer();
            // PushAll saves the transformation and the colour, and PopAll restores both, so the
            // second pair is drawn untransformed in the default colour.
            drawer.PushAll();
            drawer.Translate(100, 50);
            drawer.Rotate(90);
            drawer.Color(RGBAColor.Blue);
            drawer.Begin(Element.Lines);
            drawer.Vertex(0, 0); drawer.Vertex(10, 0);
            drawer.End();
            drawer.PopAll();
            drawer.Begin(Element.Lines);
            drawer.Vertex(0, 0); drawer.Vertex(10, 0);
            drawer.End();

            var lines = Export(drawer);
            // A 90 degree rotation maps (10, 0) to (0, 10), and the translation then moves it to
            // (100, 60); rounding to 9 places removes the cosine's tiny residue.
            Assert.Equal(new[] { 100.0, 50.0, 100.0, 60.0 }, new[] { 10, 20, 11, 21 }.Select(c => Math.Round(Number(lines[0].Value, c), 9)));
            // Code 62 is the DXF colour number: blue is written as 5, and the default restored by
            // PopAll as 7.
            Assert.Equal("5", Group(lines[0].Value, 62));
            Assert.Equal(new[] { 0.0, 0.0, 10.0, 0.0 }, new[] { 10, 20, 11, 21 }.Select(c => Number(lines[1].Value, c)));
            Assert.Equal("7", Group(lines[1].Value, 62));
        }

        [Fact]
        public void DisabledModesAndInactiveLayersAreLeftOut()
        {
            var drawer = new DXFDrawer();
            // A disabled element type still accepts Begin, Radius and Vertex, but
            // CurrentCommandEnabled reports false and no circle reaches the file.
            drawer.Disable(Element.Circle);
            drawer.Begin(Element.Circle);
            drawer.Radius(5);
            drawer.Vertex(0, 0);
            Assert.False(drawer.CurrentCommandEnabled());
            drawer.End();
            // The group layer and the layer together name the written layer; the inactive one is
            // matched as Layer("G", "Hidden").
            drawer.GroupLayer("G");
            drawer.Layer("Hidden");
            drawer.Begin(Element.Lines);
            drawer.Vertex(0, 0); drawer.Vertex(1, 1);
            drawer.End();
            drawer.Layer("Shown");
            drawer.Begin(Element.SolidPolygon);
            drawer.Vertex(0, 0); drawer.Vertex(4, 0); drawer.Vertex(4, 3);
            drawer.End();

            var entities = Export(drawer, new Layer("G", "Hidden"));
            // The filled triangle is written as its closed outline, on the shown layer only.
            Assert.Equal(3, entities.Count);
            // Code 8 is the layer name, written upper-case with the group and layer joined by an
            // underscore, so "G" and "Shown" give G_SHOWN.
            Assert.All(entities, e => Assert.Equal("G_SHOWN", Group(e.Value, 8)));
        }

        /// <summary>The header's handle seed lies above every handle the file gives out, so a reader's new handles are free.</summary>
        [Fact]
        public void TheHandleSeedLiesAboveEveryHandle()
        {
            var drawer = new DXFDrawer();
            drawer.Begin(Element.Lines);
            // 120 segments give enough entities that handles run to several hex digits, so the
            // comparison tests more than a trivial seed.
            for (int i = 0; i < 120; i++) { drawer.Vertex(i, 0); drawer.Vertex(i, 1); }
            drawer.End();
            string file = Path.GetTempFileName();
            new DXFRendering(drawer, new ILayer[0], false, false).ExportToDXF(file);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The seed's value sits two lines after the $HANDSEED name, beyond the group code line
            // between them.
            int seed = Array.IndexOf(lines, "$HANDSEED") + 2;
            // Group code 5 carries a hexadecimal handle; the header's seed is written under code 5
            // too, so its own record is skipped by comparing line indexes.
            var handles = Enumerable.Range(0, lines.Length / 2).Where(i => lines[2 * i].Trim() == "5" && 2 * i + 1 != seed)
                .Select(i => Convert.ToInt64(lines[2 * i + 1], 16)).ToList();
            // The seed must be strictly greater, so the first handle a reader hands out from it
            // matches no existing one.
            Assert.True(Convert.ToInt64(lines[seed], 16) > handles.Max());
        }

        /// <summary>Texts stacked at one vertex step a line apart, UP the opposite way to DOWN.</summary>
        [Fact]
        public void StackedTextsStepALineApartUpOrDown()
        {
            // Only the direction differs between the two runs; each run returns the Y step from
            // the first text to the second.
            var steps = new[] { StackedTextDirection.DOWN, StackedTextDirection.UP }.Select(direction =>
            {
                var drawer = new DXFDrawer();
                drawer.TextDirection(direction);
                drawer.Begin(Element.Text);
                // Both texts precede a single vertex, so the drawer stacks them at one point
                // rather than spreading them over several vertices.
                drawer.Text("A"); drawer.Text("B");
                drawer.Vertex(0, 0);
                drawer.End();
                var texts = Export(drawer);
                return Number(texts[1].Value, 20) - Number(texts[0].Value, 20);
            }).ToArray();
            // The step must be non-zero, and UP must mirror DOWN exactly.
            Assert.NotEqual(0, steps[0]);
            Assert.Equal(-steps[0], steps[1]);
        }

        [Fact]
        public void VerticesAndTextsNeedAnOpenCommand()
        {
            var drawer = new DXFDrawer();
            // Outside Begin and End, Vertex and Text throw; Assert.Throws requires exactly
            // Exception, not a subclass of it.
            Assert.Throws<Exception>(() => drawer.Vertex(0, 0));
            Assert.Throws<Exception>(() => drawer.Text("x"));
            drawer.Begin(Element.Lines);
            // Commands do not nest: a second Begin while one is open throws, and so does End when
            // none is open.
            Assert.Throws<Exception>(() => drawer.Begin(Element.Lines));
            drawer.End();
            Assert.Throws<Exception>(() => drawer.End());
        }
    }

    /// <summary>
    /// Tests sharing the "Start console" collection run one at a time, so two redirections of
    /// Console.Out never overlap.
    /// </summary>
    [Collection("Start console")]
    public class StartCommandTests
    {
        [Fact]
        public void StartCommandWritesLinesArcsAndTextsAsADxfFile()
        {
            string input = Path.GetTempFileName(), dxf = Path.GetTempFileName();
            // The layer name and the text string both contain a space, and both must come through
            // intact in the output.
            File.WriteAllLines(input, new[] { "layer Plate Outline", "color Red", "line 0 0 10 5", "arc 10 5 2.5 0 90", "text 1 2 4 Left Bottom Plate 1" });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            // Console.Out is swapped for the run and restored in finally, so a failing run does
            // not leave later tests writing into this StringWriter.
            try { Assert.Equal(0, Part030.Run(new[] { input, dxf })); }
            finally { Console.SetOut(old); }

            // Besides writing the file, the command echoes each drawn element with its layer and
            // points to the console.
            Assert.Contains("Lines      layer Plate Outline    (0, 0) (10, 5)", output.ToString());
            // A group code first, with no byte order mark before it.
            Assert.Equal((byte)' ', File.ReadAllBytes(dxf)[0]);
            string text = File.ReadAllText(dxf);
            // Each SECTION record is followed by its name, and the five sections must appear in
            // this order before the closing EOF.
            Assert.Equal(new[] { "HEADER", "TABLES", "BLOCKS", "ENTITIES", "OBJECTS" }, SectionNames(text));
            Assert.EndsWith("EOF", text.TrimEnd());
            var entities = DxfExportTests.Entities(dxf);
            Assert.Equal(new[] { "LINE", "ARC", "TEXT" }, entities.Select(e => e.Key));
            var line = entities[0].Value;
            // The space in the layer name becomes an underscore, and the name is upper-cased.
            Assert.Equal("PLATE_OUTLINE", DxfExportTests.Group(line, 8));
            // Red is written as colour number 1.
            Assert.Equal("1", DxfExportTests.Group(line, 62));
            Assert.Equal(new[] { 0.0, 0.0, 10.0, 5.0 }, new[] { DxfExportTests.Number(line, 10), DxfExportTests.Number(line, 20), DxfExportTests.Number(line, 11), DxfExportTests.Number(line, 21) });
            var arc = entities[1].Value;
            // Codes 10 and 20 hold the centre, 40 the radius, and 50 and 51 the start and end
            // angles, here in degrees.
            Assert.Equal(new[] { 10.0, 5.0, 2.5, 0.0, 90.0 }, new[] { DxfExportTests.Number(arc, 10), DxfExportTests.Number(arc, 20), DxfExportTests.Number(arc, 40), DxfExportTests.Number(arc, 50), DxfExportTests.Number(arc, 51) });
            Assert.Equal("Plate 1", DxfExportTests.Group(entities[2].Value, 1));
            File.Delete(input);
            File.Delete(dxf);
        }

        private static string[] SectionNames(string dxf)
        {
            // Carriage returns are removed so the lines compare exactly under either line ending.
            string[] lines = dxf.Replace("\r", "").Split('\n');
            // The name sits two lines after SECTION, past the code 2 line; the last line is
            // skipped because no name could follow it.
            return Enumerable.Range(0, lines.Length - 1).Where(i => lines[i] == "SECTION").Select(i => lines[i + 2]).ToArray();
        }
    }
}
