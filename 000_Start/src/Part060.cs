using System;
using System.Globalization;
using UnitConversions;
using UnitConvert = UnitConversions.Convert;

namespace Start.Commands
{
    /// <summary>060 UnitConversions: values converted into a unit system, and shown in a display set.</summary>
    public static class Part060
    {
        public const string Usage = "SYSTEM SI|Metric|US VALUE Class.unit|Kind ...   e.g. 060 kN_m US 10 Length.ft 36 Stress.ksi 2.5 Length";

        public static int Run(string[] args)
        {
            Units.Current = Units.StringToEUnits(args[0]);
            UnitConvert.ValueUnit = (IValueUnits)typeof(DefaultValueUnitsBuilder).GetMethod("CreateUnits" + args[1]).Invoke(null, null);
            for (int i = 2; i + 1 < args.Length; i += 2)
            {
                double value = double.Parse(args[i], CultureInfo.InvariantCulture);
                string[] name = args[i + 1].Split('.');
                if (name.Length == 2)
                {
                    // VALUE Class.unit: the value in the system's own units (Length.ft, Force.kip, Stress.ksi ...)
                    double factor = (double)typeof(Units).Assembly.GetType("UnitConversions." + name[0]).GetProperty(name[1]).GetValue(null);
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} = {2:G10} in {3}", value, name[1], value * factor, Units.Current));
                }
                else
                {
                    // VALUE Kind: a value in the system's units, shown in the display set (Length, SmallLength, Force, Area, Moment, Stress, UnitWeight)
                    double factor = (double)typeof(UnitConvert).GetProperty(name[0]).GetValue(null);
                    string label = (string)typeof(UnitConvert).GetProperty(name[0] + "Str").GetValue(null);
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} in {2} = {3:G10} {4}", value, name[0], Units.Current, value * factor, label));
                }
            }
            return 0;
        }
    }
}
