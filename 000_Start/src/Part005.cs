using System;
using System.Globalization;
using System.IO;
using Bentley.Civil.DTM;
using Bentley.Geometry;

namespace Start.Commands
{
    /// <summary>
    /// 005 BentleyCivilDTM: a terrain model imported from a points file through an import provider (the host's part),
    /// its point features browsed back and exported; triangle browsing reports what the terrain engine stand-in lacks.
    /// </summary>
    public static class Part005
    {
        public const string Usage = "POINTS.txt   (lines: point X Y Z | spot X Y Z [TAG]), e.g. 005 000_Start/examples/terrain.txt";

        /// <summary>Reads the points file into the model: random points and point features (spots).</summary>
        class TextImport : IDTMImportProvider
        {
            readonly string m_path;

            public TextImport(string path) { m_path = path; }

            public void DTMImport(DTM dtm)
            {
                foreach (string line in File.ReadAllLines(m_path))
                {
                    string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (w.Length < 4) continue;
                    Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                    var p = new DPoint3d(num(1), num(2), num(3));
                    if (w[0] == "point")
                        dtm.AddPoint(p);
                    else if (w[0] == "spot")
                        Console.WriteLine("spot feature " + dtm.AddPointFeature(p, w.Length > 4 ? long.Parse(w[4]) : 0) + " at " + p);
                }
            }
        }

        /// <summary>Writes the model's point features out.</summary>
        class ConsoleExport : IDTMExportProvider
        {
            public void DTMExport(DTM dtm)
            {
                dtm.BrowseLinearFeatures(new LinearFeaturesBrowsingCriteria(), DTMFeatureType.PointFeature, (info, points, arg) =>
                {
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  feature {0} ({1}, tag {2}): {3} point(s), first {4}",
                        info.DtmFeatureId, info.DtmFeatureType, info.DtmUserTag, points.Length, points[0]));
                    return true;
                }, null);
            }
        }

        public static int Run(string[] args)
        {
            using (DTM dtm = DTM.ImportFromObject(new TextImport(args[0])))
            {
                Console.WriteLine("exported point features:");
                dtm.ExportToObject(new ConsoleExport());
                try
                {
                    dtm.BrowseTriangles(new TrianglesBrowsingCriteria(), (type, points, arg) => true, null);
                }
                catch (DTMException e)
                {
                    Console.WriteLine("triangles: status " + e.ErrorStatus + ": " + e.Message);
                }
            }
            return 0;
        }
    }
}
