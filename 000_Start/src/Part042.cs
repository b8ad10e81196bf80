extern alias LBSBinaryImport;

using System;
using System.Globalization;
using Module1 = LBSBinaryImport::Module1;

namespace Start.Commands
{
    /// <summary>042 LBSBinaryImport: the RC pier module's bearing angles, as the native program asks for them.</summary>
    public static class Part042
    {
        public const string Usage = "JOB ARGS: quarter RADIANS | skew BEARING NORMAL (radians; the skew in degrees) | bearing QUARTER DEGREES"
            + "   e.g. 042 skew 2.0944 0";

        public static int Run(string[] args)
        {
            Func<int, double> num = i => double.Parse(args[i], CultureInfo.InvariantCulture);
            switch (args[0])
            {
                case "quarter":
                    Console.WriteLine("quarter " + Module1.GetQuarter(num(1)));
                    break;
                case "skew":
                    Console.WriteLine("skew " + G(Module1.GetSkew(num(1), num(2))) + " degrees");
                    break;
                case "bearing":
                    Console.WriteLine("bearing " + G(Module1.GetBearing(int.Parse(args[1]), num(2))) + " radians");
                    break;
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }
            return 0;
        }

        static string G(double v) => v.ToString("G10", CultureInfo.InvariantCulture);
    }
}
