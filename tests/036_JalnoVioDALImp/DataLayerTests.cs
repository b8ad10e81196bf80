/*
 * Tests the XML data layer from DAL_Factory_Imp on files written to new temporary folders. It
 * covers opening a project, editing it, undoing deletions, saving and reloading, upgrading an old
 * file version, reacting to outside writes to a watched file, and importing and exporting a
 * LandXML roadway. Each test builds a data layer on a file through CreateDAL or Connection and
 * calls Open before reading. Where a test writes, it first calls Connection with a new path, then
 * Save, so the source file is not overwritten. Some tests cast to DAL_XML to reach the MelleVik
 * record through GetDB.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;
using JalnoVio.ObjModel;
using Xunit;

namespace Tests.JalnoVioDALImpTests
{
    [Collection("Start console")]
    public class DataLayerTests
    {
        private static string NewFile(string name, string text = null)
        {
            // Each call gets its own folder, so tests that run together never share a file, and a
            // file can keep a fixed name.
            string folder = Path.Combine(Path.GetTempPath(), "dal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            if (text != null)
                File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// A version 3 project with one bridge and one abutment; ID_Count 3 is one past the highest
        /// ObjectID used.
        /// </summary>
        private const string Project =
            "<MelleVik xmlns=\"http://tempuri.org/MelleVik.xsd\"><ObjModelVersion>3</ObjModelVersion>"
            + "<BridgeList><Bridge><ObjectID>1</ObjectID><Name>B1</Name></Bridge></BridgeList>"
            + "<AbutmentList><Abutment><ObjectID>2</ObjectID><Name>A1</Name></Abutment></AbutmentList><ID_Count>3</ID_Count></MelleVik>";

        /// <summary>
        /// Joins the bridge names in position order, which runs from 1; an empty data layer gives
        /// an empty string.
        /// </summary>
        private static string Bridges(IDAL dal)
        {
            string names = "";
            for (int i = 1; i <= dal.NumberOfBridges(); i++)
                names += (i > 1 ? " " : "") + dal.GetBridgeByPos(i).Name();
            return names;
        }

        /// <summary>
        /// Opens a LandXML file with the data layer of type 3, the type used here for every LandXML
        /// file; Open returns 0 on success.
        /// </summary>
        private static IDAL OpenLandXml(string file)
        {
            IDAL dal = new DAL_Factory_Imp().CreateDAL(3);
            dal.Connection(file, "t", "t");
            Assert.Equal(0, dal.Open());
            return dal;
        }

        [Fact]
        public void ProjectFileIsChangedUndoneSavedAndReloaded()
        {
            var factory = new DAL_Factory_Imp();
            IDAL dal = factory.CreateDAL(1, NewFile("project.xml", Project), "t", "t");
            Assert.Equal(0, dal.Open());
            Assert.Equal("B1", Bridges(dal));
            IBridge bridge = dal.CreateBridge();
            bridge.Name("B2");
            dal.Add(bridge);
            // The backup is taken before the deletion, so restoring brings B1 back ahead of B2, in
            // its old place.
            dal.BackupSelectionList();
            dal.DeleteBridgeByPos(1);
            Assert.Equal("B2", Bridges(dal));
            dal.RestoreBackupSelectionList();
            Assert.Equal("B1 B2", Bridges(dal));

            string saved = NewFile("saved.xml");
            // Connection is pointed at a new file before Save, so the save goes there and the
            // source is left unchanged.
            dal.Connection(saved, "t", "t");
            dal.Save();
            IDAL reloaded = factory.CreateDAL(1, saved, "t", "t");
            reloaded.Open();
            Assert.Equal("B1 B2", Bridges(reloaded));
            // The abutment, never touched through this data layer, is still saved with the
            // bridges.
            Assert.Equal("A1", reloaded.GetAbutmentByPos(1).Name());
        }

        [Fact]
        public void SelectedLoadCombinationItemIsDeselected()
        {
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, NewFile("project.xml", Project), "t", "t");
            dal.Open();
            ILoadCombination combination = dal.CreateLoadCombination();
            ILoadCombItemList items = dal.CreateLoadCombItemList();
            items.Add(dal.CreateLoadCombItem());
            combination.LoadCombItemList(items);
            dal.Add(combination);
            // The item is fetched back from the stored combination, so the item selected is the
            // one the data layer holds, not the one passed to Add.
            ILoadCombItem item = dal.GetRealLoadCombinationByPos(1).LoadCombItemList().GetRealByPos(1);
            dal.Selected(item, true);
            Assert.True(dal.Selected(item));
            dal.DeSelectAll();
            Assert.False(dal.Selected(item));
        }

        [Fact]
        public void UnknownIdHasNoPositionSoNothingIsDeleted()
        {
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, NewFile("project.xml", Project), "t", "t");
            dal.Open();
            Assert.Equal(1, dal.BridgePositionByID(1));
            // An ID that is not found gives position 0, and deleting position 0 removes nothing.
            dal.DeleteBridgeByPos(dal.BridgePositionByID(99));
            Assert.Equal("B1", Bridges(dal));
            dal.Add(dal.CreateConcreteColumn());
            // The same 0 comes back from a list that holds an item, as long as the ID is not in
            // it.
            Assert.Equal(0, dal.ConcreteColumnPositionByID(99));
        }

        [Fact]
        public void DiaphragmAbutmentIsDeletedWithItsWingWallThatHasNoFooting()
        {
            // The abutment's left wing wall refers to wing wall 3, which has no footing.
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, NewFile("abutment.xml",
                "<MelleVik xmlns=\"http://tempuri.org/MelleVik.xsd\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><ObjModelVersion>3</ObjModelVersion>"
                + "<AbutmentList><Abutment xsi:type=\"DiaphragmAbutType\"><ObjectID>2</ObjectID><Name>A1</Name><LeftWingWallInfo><WingWallRefID>3</WingWallRefID></LeftWingWallInfo></Abutment></AbutmentList>"
                + "<WingWallList><WingWall><ObjectID>3</ObjectID><Name>W1</Name></WingWall></WingWallList><ID_Count>4</ID_Count></MelleVik>"), "t", "t");
            dal.Open();
            Assert.Equal(1, dal.NumberOfWingWalls());
            // Deleting the abutment also removes the wing wall it refers to, leaving no wing
            // walls.
            dal.DeleteDiaphragmAbutByPos(1);
            Assert.Equal(0, dal.NumberOfDiaphragmAbuts());
            Assert.Equal(0, dal.NumberOfWingWalls());
        }

        [Fact]
        public void AddedBridgeKeepsItsChangeLogEntry()
        {
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, NewFile("project.xml", Project), "t", "t");
            dal.Open();
            IBridge bridge = dal.CreateBridge();
            bridge.Name("B2");
            dal.Add(bridge);
            // The bridge is read back from the data layer, so the change log is checked on the
            // stored bridge.
            IBridge added = dal.GetBridgeByPos(2);
            Assert.Equal(1, dal.NumberOfChangeLogItems(added));
            Assert.StartsWith("Created: ", dal.GetChangeLogItem(added, 1));
        }

        [Fact]
        public void VersionOneFileIsUpgradedOnOpen()
        {
            string file = NewFile("v1.xml",
                "<MelleVik xmlns=\"http://tempuri.org/MelleVik.xsd\"><ObjModelVersion>1</ObjModelVersion><BridgeList><Bridge><Name>B1</Name>"
                + "<SuperstructureList><Name>L</Name><Superstructure><Name>Deck</Name><StartSta><station>10</station></StartSta>"
                + "<EndSta><station>60</station></EndSta></Superstructure></SuperstructureList></Bridge>"
                + "<Bridge><Name>B2</Name><SuperstructureList><Name>L</Name><Superstructure><Name>Deck2</Name></Superstructure></SuperstructureList></Bridge>"
                + "</BridgeList><ID_Count>1</ID_Count></MelleVik>");
            // The cast to DAL_XML gives access to GetDB for reading the upgraded record directly.
            var dal = (DAL_XML)new DAL_Factory_Imp().CreateDAL(1, file, "t", "t");
            dal.Open();

            // In version 1, superstructures sit inside each bridge. After opening, they are moved
            // to the project's own list, and each bridge keeps an item that refers to one by
            // ObjectID.
            MelleVik db = dal.GetDB();
            Assert.Equal("3", db.ObjModelVersion);
            Assert.Equal("Deck", db.SuperstructureList[0].Name);
            SuperstructureItemType item = db.BridgeList[0].SuperstructureItemList.SuperstructureItem[0];
            Assert.Equal("Deck", item.Name);
            // The item keeps the end station, 60, from the old nested record.
            Assert.Equal(60, item.EndSta.station);
            Assert.Equal(db.SuperstructureList[0].ObjectID, item.SuperstructureRefID);
            // The second bridge's superstructure is added after the first's, not in its place.
            Assert.Equal(2, dal.NumberOfSuperstructures());
            Assert.Equal("Deck2", db.SuperstructureList[1].Name);
            Assert.Equal(db.SuperstructureList[1].ObjectID, db.BridgeList[1].SuperstructureItemList.SuperstructureItem[0].SuperstructureRefID);
        }

        [Fact]
        public void ProjectThatCannotBeWrittenLeavesTheOldFileWhole()
        {
            string file = NewFile("project.xml", Project);
            var dal = (DAL_XML)new DAL_Factory_Imp().CreateDAL(1, file, "t", "t");
            // Health 9 is not a member the schema names, so the XML writer fails on it.
            dal.Open();
            // A health that the schema does not name cannot be written, and Save shows why.
            dal.GetDB().BridgeList[0].Health = (OM_HealthType)9;
            // Save shows a message box, which runs its own message loop, so this WinForms timer
            // ticks during it; each tick closes the first open form, and the test can go on.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms)
                {
                    timer.Stop();
                    box.Close();
                    return;
                }
            };
            timer.Start();
            dal.Save();
            timer.Stop();
            // The failed save leaves the file exactly as it was written.
            Assert.Equal(Project, File.ReadAllText(file));
        }

        [Fact]
        public void ChangedFileIsReloadedWhileWatching()
        {
            string file = NewFile("watched.xml", Project);
            using (var dal = (DAL_XML)new DAL_Factory_Imp().CreateDAL(1, file, "t", "t"))
            {
                dal.Open();
                // Watching is switched on and then the same file is connected again; this test
                // follows that order.
                dal.SetFileWatcherUsed(true);
                dal.Connection(file, "t", "t");

                // Another program writes a second bridge into the file in one write, without truncating it.
                byte[] text = Encoding.UTF8.GetBytes(Project.Replace("</Bridge>", "</Bridge><Bridge><ObjectID>4</ObjectID><Name>B9</Name></Bridge>"));
                using (var stream = new FileStream(file, FileMode.Open, FileAccess.Write))
                    stream.Write(text, 0, text.Length);
                // Polls every 50 ms for up to 5 s until the reload shows a second bridge.
                for (int i = 0; i < 100 && dal.NumberOfBridges() < 2; i++)
                    Thread.Sleep(50);
                Assert.Equal("B1 B9", Bridges(dal));
            }
        }

        [Fact]
        public void ChangedFileIsNotReloadedOnceWatchingIsOff()
        {
            string file = NewFile("watched.xml", Project);
            var dal = (DAL_XML)new DAL_Factory_Imp().CreateDAL(1, file, "t", "t");
            dal.Open();
            dal.SetFileWatcherUsed(true);
            dal.Connection(file, "t", "t");
            // Watching is switched off before the file changes, so the change is not read.
            dal.SetFileWatcherUsed(false);

            // B1 to B9 keeps the length the same, so the overwrite replaces every byte of the
            // file.
            byte[] text = Encoding.UTF8.GetBytes(Project.Replace("<Name>B1</Name>", "<Name>B9</Name>"));
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Write))
                stream.Write(text, 0, text.Length);
            // Waits 1.5 s, time for a reload to happen if the watcher were still on.
            Thread.Sleep(1500);
            Assert.Equal("B1", Bridges(dal));
        }

        /// <summary>
        /// A foot and decimal-degree alignment from station 1000: a 300 ft line, a 100 ft spiral, a
        /// 200 ft curve of radius 1000, a 100 ft spiral and a 250 ft line; then a profile and a
        /// ground surface of one triangle.
        /// </summary>
        private const string Roadway =
            "<LandXML version=\"1.2\"><Units><Imperial linearUnit=\"foot\" angularUnit=\"decimal degrees\"/></Units><Alignments><Alignment name=\"CL\" staStart=\"1000\"><CoordGeom>"
            + "<Line dir=\"0\" length=\"300\"><Start>5000 2000</Start><End>5300 2000</End></Line>"
            + "<Spiral length=\"100\" radiusStart=\"INF\" radiusEnd=\"1000\" rot=\"cw\" spiType=\"clothoid\"><Start>5300 2000</Start><PI>5366.6754 2000</PI><End>5399.975 2001.6664</End></Spiral>"
            + "<Curve rot=\"cw\" radius=\"1000\" length=\"200\" dirStart=\"357.135211\" dirEnd=\"345.676055\"><Start>5399.975 2001.6664</Start><Center>5349.9958 3000.4166</Center>"
            + "<End>5597.3998 2031.5042</End><PI>5500.1843 2006.681</PI></Curve>"
            + "<Spiral length=\"100\" radiusStart=\"1000\" radiusEnd=\"INF\" rot=\"cw\" spiType=\"clothoid\"><Start>5597.3998 2031.5042</Start><PI>5629.7046 2039.753</PI><End>5693.402 2059.4569</End></Spiral>"
            + "<Line length=\"250\"><Start>5693.402 2059.4569</Start><End>5932.2361 2133.3369</End></Line></CoordGeom>"
            + "<Profile><ProfAlign name=\"G\"><PVI>1000 100</PVI><ParaCurve length=\"200\">1400 108</ParaCurve><PVI>1950 102.5</PVI></ProfAlign></Profile></Alignment></Alignments>"
            + "<Surfaces><Surface name=\"Ground\"><Definition><Pnts><P id=\"7\">5300 1950 96</P><P id=\"8\">5300 2050 97</P><P id=\"9\">5400 2050 98.5</P></Pnts>"
            + "<Faces><F>7 8 9</F></Faces></Definition></Surface></Surfaces></LandXML>";

        private static void AssertRoadway(IDAL dal)
        {
            IAlignment al = dal.GetAlignmentByPos(1);
            string shapes = "";
            for (int i = 1; i <= al.NumberOfSegments(); i++)
                shapes += al.GetSegmentByPos(i).Shape() + " ";
            // One segment per element, in file order; lines become Tangent and curves become Arc.
            Assert.Equal("Tangent Spiral Arc Spiral Tangent ", shapes);
            // Start, the curve with its spirals, end: the last line goes on in the spiral's direction.
            Assert.Equal(3, al.NumberOfNodes());
            ICurveNode curve = al.GetNodeByPos(2);
            // The curve node begins where the first spiral begins: 1000 + 300 + 100 = 1400; it
            // ends 200 further on, at 1600.
            Assert.Equal(1400, curve.BCalg(), 6);
            Assert.Equal(1600, curve.ECalg(), 6);
            Assert.Equal(1000, curve.ReqRad(), 6);
            Assert.Equal(100, curve.Arc().LengthIn(), 6);
            Assert.Equal(100, curve.Arc().LengthOut(), 6);
            // The tangents outside the spirals meet north of the first line.
            Assert.Equal(2000, curve.PI().X(), 2);
            Assert.Equal(5501.19, curve.PI().Y(), 2);
            // The end node is at 1000 + 300 + 100 + 200 + 100 + 250 = 1950.
            Assert.Equal(1950, al.GetNodeByPos(3).BCalg(), 3);
            // The spiral's INF start radius is read as positive infinity.
            Assert.True(double.IsPositiveInfinity(al.GetSegmentByPos(2).RadStart()));

            IVPINode top = dal.GetProfileByPos(1).ProfileNodeList().GetNodeByPos(2);
            Assert.Equal(1400, top.Station(), 6);
            Assert.Equal(200, top.LengthIn(), 6);
            Assert.Equal("CL", dal.GetProfileByPos(1).AlignmentRefName());

            IFace face = dal.GetGroundByPos(1).FaceList().GetFaceByPos(1);
            // The face's point IDs 7, 8 and 9 become 1, 2 and 3, their positions in the coordinate
            // list.
            Assert.Equal("1 2 3", face.F1() + " " + face.F2() + " " + face.F3());
            Assert.Equal(98.5, dal.GetGroundByPos(1).CoordList().GetCoordByPos(3).Z(), 6);
        }

        [Fact]
        public void LandXmlRoadwayIsImportedAndExported()
        {
            IDAL dal = OpenLandXml(NewFile("in.xml", Roadway));
            AssertRoadway(dal);

            string exported = NewFile("out.xml");
            dal.Connection(exported, "t", "t");
            dal.Save();
            // The infinite radius is written back as INF.
            Assert.Contains("radiusStart=\"INF\"", File.ReadAllText(exported));
            // The exported file is opened again and must pass the same checks as the imported one.
            AssertRoadway(OpenLandXml(exported));
        }

        [Fact]
        public void MetricRadianCurveWithoutDirectionsIsExportedInFeetAndDegrees()
        {
            // West along a line given in radians, then a left turn of a quarter circle to the south,
            // given by its points and radius only.
            IDAL dal = OpenLandXml(NewFile("metric.xml",
                "<LandXML version=\"1.2\"><Units><Metric linearUnit=\"meter\" angularUnit=\"radians\"/></Units><Alignments><Alignment name=\"M\" staStart=\"0\"><CoordGeom>"
                + "<Line dir=\"1.5707963267948966\"><Start>0 0</Start><End>0 -100</End></Line>"
                + "<Curve rot=\"ccw\" radius=\"50\"><Start>0 -100</Start><Center>-50 -100</Center><End>-50 -150</End></Curve>"
                + "</CoordGeom></Alignment></Alignments></LandXML>"));
            IBCtoECSegment arc = dal.GetAlignmentByPos(1).GetSegmentByPos(2);
            // The directions read as 90 and 180 in degrees, though the file gives directions in
            // radians.
            Assert.Equal(90, arc.DirStart(), 6);
            Assert.Equal(180, arc.DirEnd(), 6);
            // A quarter circle of radius 50 is 2π × 50 / 4 = 25π long.
            Assert.Equal(25 * Math.PI, arc.Length(), 6);
            // The PI is where the tangents at the curve's ends meet; X is the easting -150 and Y
            // is the northing 0, since LandXML lists northing first.
            Assert.Equal(-150, arc.PI().X(), 6);
            Assert.Equal(0, arc.PI().Y(), 6);

            string exported = NewFile("feet.xml");
            dal.Connection(exported, "t", "t");
            dal.Save();
            IAlignment back = OpenLandXml(exported).GetAlignmentByPos(1);
            // The 100 m line comes back as 100 / 0.3048 ft after the export.
            Assert.Equal(100 / 0.3048, back.GetSegmentByPos(1).Length(), 6);
            Assert.Equal(90, back.GetSegmentByPos(1).DirStart(), 6);
            // The 50 m radius comes back as 50 / 0.3048 ft.
            Assert.Equal(50 / 0.3048, back.GetSegmentByPos(2).RadStart(), 6);
        }

        [Fact]
        public void ComponentsCompareFieldByFieldAndListsSlotBySlot()
        {
            var dal = new DAL_XML();
            Func<double, CompPOIType> poi = location => new CompPOIType { Name = "P", Location = location };
            // Both sides have a null second slot; matching nulls count as equal.
            var left = new ComponentType { Name = "C", POIList = new CompPOIListType { POI = new[] { poi(1), null } } };
            var right = new ComponentType { Name = "C", POIList = new CompPOIListType { POI = new[] { poi(1), null } } };
            Assert.True(dal.ComponentType_op_Equality(left, right));
            right.POIList.POI[0].Location = 2;
            Assert.False(dal.ComponentType_op_Equality(left, right));
            // A null slot against a filled one makes the lists differ.
            right.POIList.POI = new[] { poi(1), poi(3) };
            Assert.False(dal.ComponentType_op_Equality(left, right));
            // A missing list against a present one makes the components differ.
            right.POIList = null;
            Assert.False(dal.ComponentType_op_Equality(left, right));
            Assert.False(dal.ComponentType_op_Equality(left, null));
            // Two nulls compare equal, while one null against a component does not.
            Assert.True(dal.ComponentType_op_Equality(null, null));
        }
    }
}
