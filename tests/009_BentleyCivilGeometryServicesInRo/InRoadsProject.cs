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
            File.Copy(StartConsole.Example("project.alg"), path, true);
            return path;
        }
    }
}
