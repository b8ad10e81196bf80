using System.IO;

namespace Tests.BentleyCivilGeometryServicesGEOPTests
{
    /// <summary>A GEOPAK job in the reader stand-in's text form: a chain of a line, spirals and a curve, a line and a profile.</summary>
    static class GeopakJob
    {
        public static string Write(params string[] extra)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "GPK job",
                "point P1 1000 5000 120",
                "spiral S1 60 0 250 1103.9230 5060.0000 1154.6110 5092.0332 1138.5902 5080.0151",
                "curve C1 1154.6110 5092.0332 1215.4440 5157.7009 1004.5915 5292.0185 250 20.62648",
                "spiral S2 60 250 0 1215.4440 5157.7009 1243.5148 5210.6860 1226.2042 5174.5922",
                "point P2 1308.3809 5345.9354 121",
                "chain CL1 10000 P1 S1 C1 S2 P2",
                "line L1 P1 P2",
                "profile CL1", "vpi 10000 120", "vpi 10180 126 120", "vpi 10400 119.5 100", "vpi 10480 121",
            });
            File.AppendAllLines(path, extra);
            return path;
        }
    }
}
