/*
 * Checks that a bridge definition written to XML and read back into a new definition keeps its
 * design unit, its roadway's arc radius and the station range of its spans. It also checks that
 * loading rejects a missing file, a file with a different root element, and a file whose version
 * is not a number. Each test writes to its own temporary file.
 */
using System.IO;
using MelviNix;
using MelviNix.BridgeFilter;
using MelviNix.RoadwayFilter;
using Xunit;

namespace Tests.MelviNixTests
{
    public class BridgeDefinitionTests
    {
        [Fact]
        public void DefinitionSurvivesSaveAndLoad()
        {
            var definition = MineraLeapBridgeDefinition.CreateBridge();
            definition.DesignUnit = EDesignUnits.Imperial;
            var road = Roadway.CreateRoadway("R1");
            road.GetAlignmentFromRoadway().AddAlignSegment(new AlignSegment { Shape = EAlignShape.Arc, EndStation = 1400, Radius = 500 });
            definition.AddRoadwayToMineraLeapBridgeDefinition(road);
            var bridge = Bridge.CreateBridge("B1");
            bridge.GetBridgeSuperStructure().AddSpanItem(new SpanItem { Name = "S2", StationBegin = 1150, StationEnd = 1250 });
            // S2 is added before S1, so the begin station asserted below (1050, S1's start) is not
            // just the start of the first span added.
            bridge.GetBridgeSuperStructure().AddSpanItem(new SpanItem { Name = "S1", StationBegin = 1050, StationEnd = 1150 });
            definition.AddBridgeToMineraLeapBridgeDefinition(bridge);
            string path = Path.GetTempFileName();
            definition.SaveBridgeDefinitionToXML(path);

            var loaded = MineraLeapBridgeDefinition.CreateBridge();
            // The values come from a separate, freshly created definition, so they must have come
            // through the file rather than from the object that saved it.
            Assert.True(loaded.LoadBridgeDefinitionFromXML(path));
            Assert.Equal(EDesignUnits.Imperial, loaded.DesignUnit);
            var segment = loaded.GetRoadwayFromMineraLeapBridgeDefinition().GetAlignmentFromRoadway().GetSegmentByIndex(0);
            Assert.Equal(500, segment.Radius);
            var super = loaded.GetBridgeFromMineraLeapBridgeDefinition().GetBridgeSuperStructure();
            Assert.Equal(1050, super.GetBeginBridgeStation());
            Assert.Equal(1250, super.GetEndBridgeStation());
        }

        [Fact]
        public void LoadRefusesMissingAndForeignFiles()
        {
            var definition = MineraLeapBridgeDefinition.CreateBridge();
            Assert.False(definition.LoadBridgeDefinitionFromXML(Path.Combine(Path.GetTempPath(), "no-such-bridge.xml")));
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Other><Name>x</Name></Other>");
            Assert.False(definition.LoadBridgeDefinitionFromXML(path));
            // The root element matches here, but the version cannot be read as a number, so this
            // load must fail too.
            File.WriteAllText(path, "<MineraLeapBridgeDefinition><BridgeVersion>not a number</BridgeVersion></MineraLeapBridgeDefinition>");
            // A name is set before the failed load, and the assertion below expects null, so a
            // failed load clears the file name instead of keeping it.
            definition.BridgeFileName = "kept?";
            Assert.False(definition.LoadBridgeDefinitionFromXML(path));
            Assert.Null(definition.BridgeFileName);
        }
    }
}
