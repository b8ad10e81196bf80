using System.IO;

namespace Tests.BentleyCivilGeometryServicesInRoTests
{
    /// <summary>A geometry project in the InRoads host stand-in's text form: an alignment of a line, spirals and an arc with an
    /// equation and a profile, and two cogo points.</summary>
    static class InRoadsProject
    {
        public static string Write()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "InRoads geometry project",
                "project Bypass",
                "horizontal CL1 10000 Centerline",
                "line 1000 5000 1103.9230 5060.0000",
                "spiral 1103.9230 5060.0000 1154.6110 5092.0332 1138.5902 5080.0151 60 0 250",
                "arc 1154.6110 5092.0332 1215.4440 5157.7009 1004.5915 5292.0185 250",
                "spiral 1215.4440 5157.7009 1243.5148 5210.6860 1226.2042 5174.5922 60 250 0",
                "line 1243.5148 5210.6860 1308.3809 5345.9354",
                "equation 10400 10500",
                "vertical CL1-P", "pvi 10000 120", "pvi 10180 126 120", "pvi 10400 119.5 100", "pvi 10480 121",
                "point P1 1000 5000 120",
                "point P2 1308.3809 5345.9354 121",
            });
            return path;
        }
    }
}
