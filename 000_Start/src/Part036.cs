/*
 * Drives the bridge data layer in one of two modes, chosen by the first argument. In project mode,
 * a DAL is opened on a project file and listed. A bridge is then added, the selection list is
 * backed up, the first bridge is deleted and the backup is restored, listing after each step. The
 * connection is pointed at the output file before saving, and that file is reopened in a fresh
 * DAL. Any other mode imports a LandXML file, prints its roadway data, saves to the output and
 * prints what a fresh DAL reads back. Every count-and-position loop runs from 1 to the count, so
 * positions are one-based.
 */
using System;
using System.Globalization;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;

namespace Start.Commands
{
    /// <summary>036 JalnoVioDALImp: the bridge data layer: a project file opened, changed, undone, saved and reloaded; a LandXML file imported and exported.</summary>
    public static class Part036
    {
        public const string Usage = "project FILE.xml OUT.xml NAME   (opens the bridge project FILE, lists its components, adds bridge NAME, deletes the first bridge, undoes the delete, saves to OUT and reloads it)\n"
            + "      landxml FILE.xml OUT.xml   (imports the LandXML FILE and prints its alignments, profiles, cross sections and surfaces, exports them to OUT and prints what OUT holds)";

        public static int Run(string[] args)
        {
            var factory = new DAL_Factory_Imp();
            // Any first word other than "project" takes the LandXML path.
            if (args[0] == "project")
            {
                IDAL dal = factory.CreateDAL(1, args[1], "Start", "036");
                dal.Open();
                ListComponents(dal, "opened " + args[1]);
                IBridge bridge = dal.CreateBridge();
                bridge.Name(args[3]);
                dal.Add(bridge);
                // The backup is taken after the add and before DeleteBridgeByPos, and restored
                // after the listing; the next listing reports this as the delete undone.
                dal.BackupSelectionList();
                dal.DeleteBridgeByPos(1);
                ListComponents(dal, "added bridge " + args[3] + " and deleted the first bridge");
                dal.RestoreBackupSelectionList();
                ListComponents(dal, "undone the delete");
                // The connection moves to OUT before Save, so the save targets the output path
                // named in the usage.
                dal.Connection(args[2], "Start", "036");
                dal.Save();
                // A separate DAL reads the saved file, so this listing shows what was written
                // rather than the in-memory state.
                IDAL reloaded = factory.CreateDAL(1, args[2], "Start", "036");
                reloaded.Open();
                ListComponents(reloaded, "saved and reloaded " + args[2]);
                return 0;
            }
            IDAL land = factory.CreateDAL(3);
            land.Connection(args[1], "Start", "036");
            // Only this mode checks Open's result; any nonzero value ends the run with 1.
            if (land.Open() != 0)
                return 1;
            PrintRoadway(land, "imported " + args[1]);
            land.Connection(args[2], "Start", "036");
            land.Save();
            IDAL exported = factory.CreateDAL(3);
            exported.Connection(args[2], "Start", "036");
            exported.Open();
            PrintRoadway(exported, "exported " + args[2]);
            return 0;
        }

        static void ListComponents(IDAL dal, string title)
        {
            Console.WriteLine(title + ":");
            // Project info prints only when at least one entry exists, and only the one at
            // position 1.
            if (dal.NumberOfProjectInfo() > 0)
                Console.WriteLine("  project " + dal.GetProjectInfoByPos(1).ProjName());
            List("bridges", dal.NumberOfBridges(), i => dal.GetBridgeByPos(i));
            List("superstructures", dal.NumberOfSuperstructures(), i => dal.GetSuperstructureByPos(i));
            List("abutments", dal.NumberOfAbutments(), i => dal.GetAbutmentByPos(i));
            List("bents", dal.NumberOfBents(), i => dal.GetBentByPos(i));
            List("materials", dal.NumberOfMaterials(), i => dal.GetMaterialByPos(i));
            List("alignments", dal.NumberOfAlignments(), i => dal.GetAlignmentByPos(i));
        }

        /// <summary>
        /// Names are fetched from position 1 to count, each preceded by a space. A count of zero
        /// prints just the kind and 0.
        /// </summary>
        static void List(string kind, int count, Func<int, ILeapComp> get)
        {
            string names = "";
            for (int i = 1; i <= count; i++)
                names += " " + get(i).Name();
            Console.WriteLine("  " + kind + " " + count + (count > 0 ? ":" + names : ""));
        }

        /// <summary>
        /// At most three decimals, with trailing zeros dropped: 12.5 gives "12.5" and 1.23456 gives
        /// "1.235".
        /// </summary>
        static string F(double value) => value.ToString("0.###", CultureInfo.InvariantCulture);

        static void PrintRoadway(IDAL dal, string title)
        {
            Console.WriteLine(title + ":");
            for (int a = 1; a <= dal.NumberOfAlignments(); a++)
            {
                IAlignment al = dal.GetAlignmentByPos(a);
                Console.WriteLine("  alignment " + al.Name() + " from station " + F(al.StaPOB()) + ", " + al.NumberOfNodes() + " nodes, " + al.NumberOfSegments() + " segments");
                for (int i = 1; i <= al.NumberOfSegments(); i++)
                {
                    IBCtoECSegment s = al.GetSegmentByPos(i);
                    // Tangent segments print no radius; every other shape prints its start and end
                    // radius.
                    Console.WriteLine("    " + s.Shape() + " length " + F(s.Length()) + " direction " + F(s.DirStart()) + " to " + F(s.DirEnd())
                        + (s.Shape() == BCtoECShapeTypes.Tangent ? "" : " radius " + F(s.RadStart()) + " to " + F(s.RadEnd())));
                }
                for (int i = 1; i <= al.NumberOfNodes(); i++)
                {
                    ICurveNode n = al.GetNodeByPos(i);
                    // The PI is printed Y first, then X, and the radius appears only when ReqRad
                    // is above zero.
                    Console.WriteLine("    node at station " + F(n.BCalg()) + " to " + F(n.ECalg()) + ", PI " + F(n.PI().Y()) + " " + F(n.PI().X()) + (n.ReqRad() > 0 ? ", radius " + F(n.ReqRad()) : ""));
                }
            }
            for (int p = 1; p <= dal.NumberOfProfiles(); p++)
            {
                IProfile pr = dal.GetProfileByPos(p);
                IVPINodeList nodes = pr.ProfileNodeList();
                Console.WriteLine("  profile " + pr.Name() + " on " + pr.AlignmentRefName() + ", " + nodes.NumberOfNodes() + " points");
                for (int i = 1; i <= nodes.NumberOfNodes(); i++)
                {
                    IVPINode n = nodes.GetNodeByPos(i);
                    // Parabola lengths appear only when LengthIn is above zero. LengthOut is added
                    // only in that case, and only when it too is above zero.
                    Console.WriteLine("    station " + F(n.Station()) + " elevation " + F(n.Elevation()) + (n.LengthIn() > 0 ? ", parabola " + F(n.LengthIn()) + (n.LengthOut() > 0 ? " / " + F(n.LengthOut()) : "") : ""));
                }
            }
            for (int c = 1; c <= dal.NumberOfRdwyCrossSects(); c++)
            {
                IRdwyCrossSect cs = dal.GetRdwyCrossSectByPos(c);
                IRdwyXSectionList sects = cs.RdwyXSectionList();
                for (int i = 1; i <= sects.NumberOfSects(); i++)
                {
                    IRdwyXSection s = sects.GetSectByPos(i);
                    string planes = "";
                    // Each plane prints as distance@slope%, in list order.
                    for (int k = 1; k <= s.RdwyPlaneList().NumberOfPlanes(); k++)
                        planes += " " + F(s.RdwyPlaneList().GetPlaneByPos(k).Distance()) + "@" + F(s.RdwyPlaneList().GetPlaneByPos(k).Slope()) + "%";
                    Console.WriteLine("  cross section " + cs.Name() + " on " + cs.AlignmentRefName() + " at station " + F(s.BegSta()) + ", grade point " + s.PGNode() + ", planes" + planes);
                }
            }
            for (int g = 1; g <= dal.NumberOfGrounds(); g++)
            {
                IGround gr = dal.GetGroundByPos(g);
                // Each surface prints only its point and face counts.
                Console.WriteLine("  surface " + gr.Name() + ": " + gr.CoordList().NumberOfCoords() + " points, " + gr.FaceList().NumberOfFaces() + " faces");
            }
        }
    }
}
