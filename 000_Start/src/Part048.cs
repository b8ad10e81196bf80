/*
 * Reads a tubular member description into the NORSOK design wrapper, designs it over the added
 * force ids, and prints each capacity check, the governing one, the warnings and the wrapper's
 * output summary. Section, member and force lines call the wrapper directly, and a PROPERTY=VALUE
 * word on any line sets a double property of the wrapper by name. Checks are found by reflection
 * as ICapacityList properties inside the results' properties whose type name ends in Capacities.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using NORSOK_N_004;
using NORSOKSteelDesign;
using SteelDesignLibrary;

namespace Start.Commands
{
    /// <summary>048 NORSOK N-004 (through 056's designer): a tubular member and its forces read from a file into the design wrapper, designed, and its checks, the governing one and the wrapper's summary printed.</summary>
    public static class Part048
    {
        public const string Usage = "INPUT.txt   (lines: section NAME D t | material | member LENGTH | force UID; then PROPERTY=VALUE words of the wrapper)"
            + "   e.g. 048 000_Start/examples/norsok_member.txt";

        public static int Run(string[] args)
        {
            var wrapper = new CNORSOKSteelDesignWrapperClass();
            // Only a '#' in the first column marks a comment, because StartsWith looks at the
            // untrimmed line.
            foreach (string line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Other first words, such as material, only pass on their PROPERTY=VALUE words.
                if (words[0] == "section") wrapper.AssignSection(words[1], Number(words[2]), Number(words[3]));
                else if (words[0] == "member") wrapper.CreateDesignMemder(Number(words[1]));
                else if (words[0] == "force") wrapper.AddForceID(int.Parse(words[1]));
                // This runs for every line, so a member line can also carry settings; the value is
                // parsed as a double, so the property must take a double.
                foreach (var setting in words.Where(w => w.Contains("=")).Select(w => w.Split('=')))
                    typeof(CNORSOKSteelDesignWrapperClass).GetProperty(setting[0]).SetValue(wrapper, Number(setting[1]));
            }
            // Design runs once, after every line has been read.
            wrapper.DesignMemberWithForceList();
            INORSOKMemberDesignResults results = wrapper.Results;

            // Each check at its critical force: ratio, value (capacity, or the interaction sum), demand (or limit) and the cited equations.
            var checks = typeof(INORSOKMemberDesignResults).GetProperties().Where(p => p.PropertyType.Name.EndsWith("Capacities"))
                .SelectMany(g => g.PropertyType.GetProperties().Where(p => p.PropertyType == typeof(ICapacityList))
                    .Select(p => new { p.Name, List = (ICapacityList)p.GetValue(g.GetValue(results)) })).ToList();
            // A negative CriticalForce means the check was not run; otherwise it indexes both the
            // check's list and results.Forces.
            foreach (var check in checks)
            {
                int force = check.List.CriticalForce;
                ICapacity capacity = force < 0 ? null : check.List[force];
                Console.WriteLine(check.Name.PadRight(30) + (force < 0 ? "not checked"
                    : "force " + results.Forces[force].UID + "  ratio " + G(capacity.Ratio) + "  value " + G(capacity.Value) + "  demand " + G(capacity.Demand) + "  " + capacity.References.ToTextSeparatedByComma()));
            }

            // First throws unless Critical is the same object as one of the listed checks.
            ICapacityList critical = results.Critical;
            ICapacity governing = critical[critical.CriticalForce];
            Console.WriteLine("governing: " + checks.First(c => c.List == critical).Name + ", force " + results.Forces[critical.CriticalForce].UID
                + ", ratio " + G(governing.Ratio) + ", " + governing.References.HigherReferenceToText());
            Console.WriteLine("warnings: " + string.Join(", ", results.Warnings));

            // The output is created after the design and before OutputResult is read.
            wrapper.CreateNORSOKOutput();
            Console.WriteLine("summary:");
            foreach (var property in typeof(INORSOKOutputResults).GetProperties())
                Console.WriteLine("  " + property.Name + " " + (property.GetValue(wrapper.OutputResult) is double d ? G(d) : property.GetValue(wrapper.OutputResult)));
            return 0;
        }

        static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);
        /// <summary>
        /// G4 keeps four significant digits: 0.123456 prints as 0.1235.
        /// </summary>
        static string G(double v) => v.ToString("G4", CultureInfo.InvariantCulture);
    }
}
