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
            File.WriteAllLines(path, new[]
            {
                "MX model file",
                "model DESIGN",
                "string GC00 geometry MC00",
                "point 1000.0000 5000.0000 120.0000 0 chainage=10000 bearing=1.0471976 radius=999999.9 horizontalCode=PBT_ verticalCode=PBT_ verticalGradient=0.0333333",
                "point 1103.9230 5060.0000 124.0000 0 chainage=10120 bearing=1.0471976 radius=999999.9 horizontalCode=TS__ verticalCode=PC__ verticalGradient=0.0333333",
                "point 1154.6110 5092.0332 125.0568 0 chainage=10180 bearing=0.9271976 radius=-250 horizontalCode=SC__ verticalCode=____",
                "point 1197.8482 5133.4252 124.2273 0 chainage=10240 bearing=0.6871976 radius=-250 horizontalCode=____ verticalCode=PT__ verticalGradient=-0.0295455",
                "point 1215.4440 5157.7009 123.3409 0 chainage=10270 bearing=0.5671976 radius=-250 horizontalCode=CS__ verticalCode=____",
                "point 1243.5148 5210.6860 121.5682 0 chainage=10330 bearing=0.4471976 radius=999999.9 horizontalCode=ST__ verticalCode=____",
                "point 1252.1636 5228.7192 120.9773 0 chainage=10350 bearing=0.4471976 radius=999999.9 horizontalCode=____ verticalCode=PC__ verticalGradient=-0.0295455",
                "point 1295.4077 5318.8855 120.4375 0 chainage=10450 bearing=0.4471976 radius=999999.9 horizontalCode=____ verticalCode=PT__ verticalGradient=0.0187500",
                "point 1308.3809 5345.9354 121.0000 0 chainage=10480 bearing=0.4471976 radius=999999.9 horizontalCode=PAT_ verticalCode=PAT_ verticalGradient=0.0187500",
                "string P001 3d",
                "point 1000 5000 120",
                "point 1308.3809 5345.9354 121",
            });
            return path;
        }
    }
}
