using System.IO;

namespace Tests.BentleyCivilGeometryServicesMXTests
{
    /// <summary>A model file in the MX engine stand-in's text form: the geometry string of an alignment (a line, spirals and an arc,
    /// with a profile of two vertical curves) and a string of two survey points.</summary>
    static class MXModelText
    {
        public static string Write()
        {
            string path = Path.GetTempFileName();
            File.Copy(StartConsole.Example("model.fil"), path, true);
            return path;
        }
    }
}
