/*
 * Exercises the core platform in one of two modes picked by the first argument. "units" registers
 * each unit system given and, under each one in turn, parses every TYPE=QUANTITY pair and shows
 * the value as that data type. "repo" builds property descriptors from NAME=TYPE pairs and reads a
 * connection text file into a new data object. It then writes that object to OUT, reads OUT into a
 * second object and compares the two writeouts line for line.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;

namespace Start.Commands
{
    /// <summary>062 Core platform: values of data types shown in unit systems; data read from a connection text file, saved and read back.</summary>
    public static class Part062
    {
        public const string Usage = "units SYSTEM... TYPE=QUANTITY... | repo FILE OUT NAME=TYPE... (a table: NAME=COLUMN:TYPE,COLUMN:TYPE...)"
            + "   (SYSTEM = FAMILY:ForceUnit:LengthUnit, UnitSystems and UnitsApi1 names; TYPE a DataType or DataValueType)"
            + "   e.g. 062 units AMERICAN:Kip:Inch INTERNATIONALSYSTEM:KiloNewton:Millimeter \"Moment=100 kip*ft\"";

        public static int Run(string[] args)
        {
            // Split on the first '=' only, so "Moment=100 kip*ft" gives "Moment" and "100 kip*ft";
            // these pairs serve both modes.
            var settings = args.Skip(1).Where(a => a.Contains("=")).Select(a => a.Split(new[] { '=' }, 2)).ToList();
            if (args[0] == "units")
            {
                // Arguments without '=' are unit systems as FAMILY:ForceUnit:LengthUnit; angle and
                // time are always degrees and seconds.
                foreach (string[] system in args.Skip(1).Where(a => !a.Contains("=")).Select(a => a.Split(':')))
                {
                    // Each unit system in turn: the same quantities, as plain doubles of that system, shown by data type.
                    var spec = new UnitSystemSpec
                    {
                        Force = (ForceUnit)Enum.Parse(typeof(ForceUnit), system[1]),
                        Length = (LengthUnit)Enum.Parse(typeof(LengthUnit), system[2]),
                        Angle = AngleUnit.Degree,
                        Time = TimeUnit.Second
                    };
                    // Registered under the name "Start", replacing the previous system for each
                    // later parse and display.
                    BaseUnitSystem.Set("Start", (UnitSystems)Enum.Parse(typeof(UnitSystems), system[0]), spec);
                    Console.WriteLine("{0} ({1}, {2}):", system[0], system[1], system[2]);
                    foreach (string[] setting in settings)
                    {
                        // The same quantity string is parsed afresh under each unit system.
                        double value = Quantity.Parse(setting[1]).ToDouble();
                        var type = (DataType)Enum.Parse(typeof(DataType), setting[0]);
                        Console.WriteLine("  {0,-18} {1,-14} = {2} (FromDataType {3})", type, setting[1], value.ToSmartString(type), value.FromDataType(type));
                    }
                }
                return 0;
            }
            // repo: the descriptors from the arguments, the data from the file, saved to OUT and read back.
            var collector = new PropertyDescriptorCollector();
            foreach (string[] setting in settings)
            {
                string[] columns = setting[1].Split(',');
                // A value containing ':' describes a table whose comma-separated columns are
                // NAME:TYPE; any other value names a single property's type.
                if (setting[1].Contains(":"))
                    collector.AddTable(setting[0], table => { foreach (string[] c in columns.Select(c => c.Split(':'))) table.AddColumn(c[0], (DataValueType)Enum.Parse(typeof(DataValueType), c[1])); });
                else
                    collector.Add(setting[0], (DataValueType)Enum.Parse(typeof(DataValueType), setting[1]));
            }
            IPropertyDescriptor[] descriptors = collector.Items;
            IDataRepository repository = new DataRepository();
            IData data = repository.New();
            new TextPropertyReader(descriptors).Read(File.ReadAllLines(args[1]), data);
            var writer = new TextPropertyWriter(descriptors);
            // The data is written under the input file's name without extension, and the reload
            // below uses the same key so the line lists can be compared.
            writer.Add(Path.GetFileNameWithoutExtension(args[1]), data);
            File.WriteAllLines(args[2], writer.Lines);
            Console.WriteLine("saved {0} ({1}):", args[2], data.ID);
            foreach (string line in writer.Lines) Console.WriteLine("  " + line);

            // A second data object from the same repository, so Count includes both.
            IData reloaded = repository.New();
            new TextPropertyReader(descriptors).Read(File.ReadAllLines(args[2]), reloaded);
            var again = new TextPropertyWriter(descriptors);
            again.Add(Path.GetFileNameWithoutExtension(args[1]), reloaded);
            // Equal line sequences mean every value survived the save and reload.
            Console.WriteLine("reloaded into {0} ({1} data in the repository): {2}", reloaded.ID, repository.Count,
                again.Lines.SequenceEqual(writer.Lines) ? "the same values" : "different values");
            return 0;
        }
    }
}
