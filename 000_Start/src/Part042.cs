/*
 * Calls single functions of the RC pier module's Module1 on numbers from the arguments:
 * GetQuarter, GetSkew and GetBearing. For a project file opened through the data layer, it also
 * runs each bent through GetStrutLength or SameRebar. Numbers are read with the invariant culture
 * and results printed with ten significant digits.
 */
extern alias LBSBinaryImport;

using System;
using System.Globalization;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;
using Module1 = LBSBinaryImport::Module1;

namespace Start.Commands
{
    /// <summary>042 LBSBinaryImport: the RC pier module's bearing angles, and its strut lengths and rebar matches of a bridge project's bents, as the native program asks for them.</summary>
    public static class Part042
    {
        public const string Usage = "JOB ARGS: quarter RADIANS | skew BEARING NORMAL (radians; the skew in degrees) | bearing QUARTER DEGREES | strut PROJECT.xml | rebar PROJECT.xml"
            + "   e.g. 042 skew 2.0944 0";

        public static int Run(string[] args)
        {
            // The invariant culture makes "2.0944" parse the same on every locale; a missing
            // argument throws IndexOutOfRangeException.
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
                    // The quarter is parsed as an int, not through num.
                    Console.WriteLine("bearing " + G(Module1.GetBearing(int.Parse(args[1]), num(2))) + " radians");
                    break;
                case "strut":
                case "rebar":
                    // Bents are addressed by 1-based position, from 1 up to NumberOfBents.
                    IDAL dal = new DAL_Factory_Imp().CreateDAL(1, args[1], "Start", "042");
                    dal.Open();
                    for (int b = 1; b <= dal.NumberOfBents(); b++)
                    {
                        IBent bent = dal.GetBentByPos(b);
                        // A strut length is asked for only when the bent has at least one strut
                        // info.
                        if (args[0] == "strut" && (bent.Strut1Info() != null || bent.Strut2Info() != null))
                            Console.WriteLine("bent " + bent.Name() + ": strut length " + G(Module1.GetStrutLength(bent)));
                        IReinforcementItemList bars = bent.ReinforcementItemList();
                        // The job test sits in the loop condition, so for strut this loop never
                        // runs. A null list is skipped, and j starting at i+1 visits each
                        // unordered pair once: three items give (1,2), (1,3), (2,3).
                        for (int i = 1; args[0] == "rebar" && bars != null && i <= bars.NumberOfReinforcementItems(); i++)
                            for (int j = i + 1; j <= bars.NumberOfReinforcementItems(); j++)
                                Console.WriteLine("bent " + bent.Name() + ": " + bars.GetByPos(i).Reinforcement().Name() + " and " + bars.GetByPos(j).Reinforcement().Name()
                                    + " same rebar " + Module1.SameRebar(bars.GetByPos(i).Reinforcement(), bars.GetByPos(j).Reinforcement()));
                    }
                    break;
                default:
                    Console.Error.WriteLine("unknown job " + args[0]);
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// G10 keeps ten significant digits, so 2.09439510239 prints as 2.094395102.
        /// </summary>
        static string G(double v) => v.ToString("G10", CultureInfo.InvariantCulture);
    }
}
