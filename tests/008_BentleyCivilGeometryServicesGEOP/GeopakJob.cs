using System.IO;

namespace Tests.BentleyCivilGeometryServicesGEOPTests
{
    /// <summary>A GEOPAK job in the reader stand-in's text form: a chain of a line, spirals and a curve, a line and a profile.</summary>
    static class GeopakJob
    {
        public static string Write(params string[] extra)
        {
            string path = Path.GetTempFileName();
            File.Copy(StartConsole.Example("job.gpk"), path, true);
            File.AppendAllLines(path, extra);
            return path;
        }
    }
}
