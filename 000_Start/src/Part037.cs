using System;
using JalnoVio.EngrUnits;

namespace Start.Commands
{
    /// <summary>037 EngrUnits: a length, area, force or pressure parsed from text, shown in another unit with its labels.</summary>
    public static class Part037
    {
        public const string Usage = "Length|Area|Force|Pressure TEXT UNIT ...   e.g. 037 Length \"12 in\" mm Force \"10 kip\" kN Pressure \"36 ksi\" MPa Area \"24 in2\" cm2";

        public static int Run(string[] args)
        {
            for (int i = 0; i + 2 < args.Length; i += 3)
            {
                Type kind = typeof(Length).Assembly.GetType("JalnoVio.EngrUnits." + args[i], true);
                object value = Activator.CreateInstance(kind);
                Func<string, object[], object> call = (name, arguments) => kind.GetMethod(name, Array.ConvertAll(arguments, a => a.GetType())).Invoke(value, arguments);
                // Parse reads "12 in" (number and unit label); "-> mm" then switches the display unit.
                call("Parse", new object[] { args[i + 1] });
                string given = (string)call("ToLabelledString", new object[] { 4, true });
                call("Parse", new object[] { "-> " + args[i + 2] });
                Console.WriteLine("{0} {1} = {2} ({3})", args[i], given, call("ToLabelledString", new object[] { 4, true }), call("ToLabelledString", new object[] { 4, false }));
            }
            return 0;
        }
    }
}
