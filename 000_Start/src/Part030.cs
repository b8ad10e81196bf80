/*
 * Builds a DXF drawing from a line-by-line script, or exercises the file manager when the first
 * argument is "files". Each script line either sets drawer state or records one command: layer,
 * colour, style, radius, angles or font size. A command is one Begin, its vertices, then End.
 * State lines therefore affect the elements that come after them. After the script, the recorded
 * commands, the limits and the layers are printed, and DXFRendering writes the file. Files works
 * with two FileManager instances on the same recent-files path: the first loads and saves, and the
 * second reads the list back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using Bentley.SXPlatform.DesktopControls.FileIO;

namespace Start.Commands
{
    /// <summary>
    /// 030 DesktopControls: a drawing read from a text file is recorded through the DXF drawer (layers, colours,
    /// line styles, lines, polylines, polygons, arcs, circles, texts) and exported as a DXF file by its renderer;
    /// files opened through the file manager, which keeps the list of recent files.
    /// </summary>
    public static class Part030
    {
        public const string Usage = "DRAWING.txt OUT.dxf   (lines: layer GROUP NAME | color NAME | style Solid|Dash|Dot|DashDot|DashDotDot"
            + " | line X1 Y1 X2 Y2 | polyline X Y X Y... | polygon X Y X Y... | arc X Y R START END | circle X Y R"
            + " | text X Y HEIGHT Left|Center|Right Top|Center|Bottom TEXT), e.g. 030 000_Start/examples/drawing.txt /tmp/drawing.dxf"
            + "   | files RECENT.xml FILE...   (each FILE loaded and saved through the file manager, the recent list read back and its latest file reopened)";

        public static int Run(string[] args)
        {
            // The mode word is checked before anything else, so any other first argument is taken
            // as the drawing path.
            if (args[0] == "files")
                return Files(args[1], args.Skip(2).ToArray());
            var drawer = new DXFDrawer();
            foreach (string raw in File.ReadAllLines(args[0]))
            {
                string[] w = raw.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                // Words are parsed with the invariant culture, so "2.5" reads the same on every
                // machine. A missing word throws IndexOutOfRangeException, and a word that is not
                // a number throws FormatException.
                Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                switch (w[0])
                {
                    case "layer": drawer.GroupLayer(w[1]); drawer.Layer(w[2]); break;
                    // The colour word is looked up as a static property of RGBAColor by
                    // reflection, and the lookup is case-sensitive. An unknown name makes
                    // GetProperty return null, so the GetValue call throws.
                    case "color": drawer.Color((RGBAColor)typeof(RGBAColor).GetProperty(w[1]).GetValue(null)); break;
                    // Enum.Parse is case-sensitive here, so "dash" is rejected and "Dash" is
                    // accepted.
                    case "style": drawer.LineStyle((LineStyles)Enum.Parse(typeof(LineStyles), w[1])); break;
                    // Coordinates after the keyword are read as x y pairs. For lines, polylines
                    // and polygons alike, Vertices drops a trailing odd number.
                    case "line": Vertices(drawer, Element.Lines, w.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray()); break;
                    case "polyline": Vertices(drawer, Element.LineStrip, w.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray()); break;
                    case "polygon": Vertices(drawer, Element.LineLoop, w.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray()); break;
                    case "arc":
                        // Radius and angles are set before Begin, so they are already on the
                        // drawer when the Arc command is recorded; the centre is its only vertex.
                        drawer.Radius(num(3));
                        drawer.Angles(num(4), num(5), ArrowPosition.None);
                        Vertices(drawer, Element.Arc, num(1), num(2));
                        break;
                    case "circle":
                        drawer.Radius(num(3));
                        Vertices(drawer, Element.Circle, num(1), num(2));
                        break;
                    case "text":
                        drawer.FontSize(num(3));
                        drawer.TextAlignment((HorizontalTextAlignment)Enum.Parse(typeof(HorizontalTextAlignment), w[4]),
                            (VerticalTextAlignment)Enum.Parse(typeof(VerticalTextAlignment), w[5]));
                        // The text is supplied between Begin and the anchor vertex. Words from the
                        // seventh on are rejoined with single spaces, so runs of blanks inside the
                        // text collapse to one.
                        drawer.Begin(Element.Text);
                        drawer.Text(string.Join(" ", w.Skip(6)));
                        drawer.Vertex(num(1), num(2));
                        drawer.End();
                        break;
                    default: throw new ArgumentException("unknown line: " + raw);
                }
            }

            // Each command prints its mode padded to 10 characters, its layer id padded to 16, and
            // its vertices rounded to at most three decimals.
            foreach (Command command in drawer.Commands)
                Console.WriteLine("{0,-10} layer {1,-16} {2}", command.Mode, command.LayerID,
                    string.Join(" ", command.VertexLocations.Select(p => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###})", p.x, p.y))));
            RLimits limits = drawer.Limits;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "limits ({0:0.###}, {1:0.###}) to ({2:0.###}, {3:0.###}), layers {4}",
                limits.MinX, limits.MinY, limits.MaxX, limits.MaxY, string.Join(", ", drawer.LayersToString)));

            // Export uses an empty layer array and both flags false. The written file is then read
            // back only to count its lines.
            new DXFRendering(drawer, new ILayer[0], false, false).ExportToDXF(args[1]);
            Console.WriteLine("written {0}: {1} lines", args[1], File.ReadAllLines(args[1]).Length);
            return 0;
        }

        /// <summary>The host's file handlers: they say which file they are given.</summary>
        private static FileManager Manager(string recentFiles)
        {
            // FileParameters get the ".txt" extension, the recent-files path and the same filter
            // twice. The handlers are, in order: new, load, save, and one that returns the given
            // file unchanged as newFile. The load handler reads the file to count its lines, so a
            // missing file throws there.
            return new FileManager(new FileParameters(".txt", "Drawing", recentFiles, "Drawings|*.txt", "Drawings|*.txt"),
                file => Console.WriteLine("new " + file),
                file => Console.WriteLine("load {0}: {1} lines", file, File.ReadAllLines(file).Length),
                file => Console.WriteLine("save " + file),
                (string file, out string newFile) => newFile = file);
        }

        private static int Files(string recentFiles, string[] files)
        {
            FileManager manager = Manager(recentFiles);
            foreach (string file in files)
            {
                // Each file is loaded and then saved before the next is taken, so every save
                // applies to the file just loaded.
                manager.Load(file);
                manager.Save();
            }
            // A new manager reads the recent list back, most recent first, and reopens the latest file.
            manager = Manager(recentFiles);
            Console.WriteLine("recent files: " + string.Join(", ", manager.RecentFiles));
            manager.Reopen();
            Console.WriteLine("current file: " + manager.CurrentFile);
            return 0;
        }

        /// <summary>One command of the given mode through the vertices (x, y pairs).</summary>
        private static void Vertices(DXFDrawer drawer, Element mode, params double[] xy)
        {
            // Begin and End bracket a single command. The loop stops at the last full pair, so
            // five numbers give two vertices, and no numbers give a command with no vertices.
            drawer.Begin(mode);
            for (int i = 0; i + 1 < xy.Length; i += 2)
                drawer.Vertex(xy[i], xy[i + 1]);
            drawer.End();
        }
    }
}
