/*
 * Builds a bridge definition from a keyword-per-line input, saves it as XML, and loads that XML
 * into a fresh definition so that what came back can be printed and compared. Lines are handled in
 * order with two pieces of state: the latest roadway receives alignments and profiles, and the
 * latest bridge's superstructure receives spans. Segments, nodes and supports go to whatever the
 * definition's and roadway's getters return.
 */
using System;
using System.Globalization;
using System.IO;
using MelviNix;
using MelviNix.BridgeFilter;
using MelviNix.RoadwayFilter;

namespace Start.Commands
{
    /// <summary>050 MelviNix: a roadway and bridge definition built from an input file, saved as the exchange XML and loaded back.</summary>
    public static class Part050
    {
        public const string Usage = "INPUT.txt OUTPUT.xml   (lines: units U | roadway N | alignment N STATION | segment SHAPE DIR ENDSTATION [RADIUS] | profile N | node STATION ELEV TRANSITION | bridge N | span N BEGIN END | support N STATION)";

        public static int Run(string[] args)
        {
            var definition = MineraLeapBridgeDefinition.CreateBridge();
            // Both stay null until their lines appear, so a segment before any roadway throws
            // NullReferenceException.
            Roadway road = null;
            BridgeSuperStructure super = null;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                // Blank lines are skipped; there is no comment syntax, and unknown keywords fall
                // through the switch unnoticed.
                string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                // num reads the current line's words.
                Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                switch (w[0])
                {
                    case "units": definition.DesignUnit = (EDesignUnits)Enum.Parse(typeof(EDesignUnits), w[1]); break;
                    case "roadway": road = Roadway.CreateRoadway(w[1]); definition.AddRoadwayToMineraLeapBridgeDefinition(road); break;
                    // BeginStation is set before the alignment is added to the roadway.
                    case "alignment": var a = Alignment.CreateAlignment(w[1]); a.BeginStation = num(2); road.AddAlignmentToRoadway(a); break;
                    case "segment":
                        // "segment SHAPE 0.5 250" leaves Radius null, while "segment SHAPE 0.5 250
                        // 300" sets it to 300; SHAPE must be an EAlignShape name.
                        road.GetAlignmentFromRoadway().AddAlignSegment(new AlignSegment { Shape = (EAlignShape)Enum.Parse(typeof(EAlignShape), w[1]), Direction = num(2), EndStation = num(3), Radius = w.Length > 4 ? num(4) : null });
                        break;
                    case "profile": road.AddProfileToRoadway(Profile.CreateProfile(w[1])); break;
                    // The transition is the fourth word and must name an EProfTranz value.
                    case "node": road.GetProfileFromRoadway().AddProfileNode(new ProfileNode { Station = num(1), Elevation = num(2), Transition = (EProfTranz)Enum.Parse(typeof(EProfTranz), w[3]) }); break;
                    case "bridge":
                        // Each bridge line makes a bridge with empty super and sub structures and
                        // makes its superstructure the target of later span lines.
                        var bridge = Bridge.CreateBridge(w[1]);
                        super = BridgeSuperStructure.CreateBridgeSuperStructure();
                        bridge.AddSuperStructureToBridge(super);
                        bridge.AddSubStructureToBridge(BridgeSubStructure.CreateBridgeSubStructure());
                        definition.AddBridgeToMineraLeapBridgeDefinition(bridge);
                        break;
                    case "span": super.AddSpanItem(new SpanItem { Name = w[1], StationBegin = num(2), StationEnd = num(3) }); break;
                    // Supports go through the definition's bridge getter rather than the latest
                    // bridge.
                    case "support": definition.GetBridgeFromMineraLeapBridgeDefinition().GetBridgeSubStructure().AddSupportItem(new SupportItem { Name = w[1], Station = num(2) }); break;
                }
            }
            // Saved only after every line has been applied.
            definition.SaveBridgeDefinitionToXML(args[1]);

            var loaded = MineraLeapBridgeDefinition.CreateBridge();
            // The load result is printed as returned, and loading goes into a new definition so
            // nothing from the built one carries over.
            Console.WriteLine("loaded: " + loaded.LoadBridgeDefinitionFromXML(args[1]) + ", units " + loaded.DesignUnit);
            var r = loaded.GetRoadwayFromMineraLeapBridgeDefinition();
            var al = r.GetAlignmentFromRoadway();
            Console.WriteLine("roadway " + r.Name + ": alignment " + al.Name + " from station " + al.BeginStation + ", " + al.GetNumberOfSegments() + " segments");
            // Segments are read by 0-based index.
            for (int i = 0; i < al.GetNumberOfSegments(); i++)
                Console.WriteLine("  segment " + al.GetSegmentByIndex(i).Shape + " to station " + al.GetSegmentByIndex(i).EndStation + (al.GetSegmentByIndex(i).Radius.HasValue ? " radius " + al.GetSegmentByIndex(i).Radius : ""));
            var p = r.GetProfileFromRoadway();
            Console.WriteLine("profile " + p.Name + ": " + p.GetNumberOfProfNodes() + " nodes");
            for (int i = 0; i < p.GetNumberOfProfNodes(); i++)
                Console.WriteLine("  node " + p.GetProfNodeByIndex(i).Station + " elevation " + p.GetProfNodeByIndex(i).Elevation + " " + p.GetProfNodeByIndex(i).Transition);
            var b = loaded.GetBridgeFromMineraLeapBridgeDefinition();
            var sup = b.GetBridgeSuperStructure();
            // The begin and end stations are asked of the loaded superstructure.
            Console.WriteLine("bridge " + b.Name + ": " + sup.SpanList.GetNumberOfSpans() + " spans, stations " + sup.GetBeginBridgeStation() + " to " + sup.GetEndBridgeStation()
                + ", " + b.GetBridgeSubStructure().SuppList.GetNumberOfSupports() + " supports");
            return 0;
        }
    }
}
