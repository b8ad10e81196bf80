/*
 * Sets the global unit system from Kind=Unit arguments, then parses each remaining argument as a
 * quantity. Each quantity is shown in its own units, in the global units, as a plain double, as
 * its persistence string and as the quantity read back from that string, so the round trip can be
 * compared. All settings are applied before any quantity is printed, wherever they sit among the
 * texts.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Start.Commands
{
    /// <summary>041 Units: quantities parsed from text, read in a global unit system, formatted and stored.</summary>
    public static class Part041
    {
        public const string Usage = "Kind=Unit ... TEXT ...   e.g. 041 Force=KiloNewton Length=Millimeter \"2 in\" \"5 kip\" \"24 in2\" \"16 kip/in2\" \"10 kip*ft\"";

        public static int Run(string[] args)
        {
            var spec = new UnitSystemSpec();
            // Properties are set through one boxed reference, so for a value type every SetValue
            // changes the same instance rather than a copy; the cast at Set unboxes the result.
            object boxed = spec;
            foreach (string arg in args)
            {
                // Force=Kip, Length=Inch ...: a unit of the global unit system (UnitsApi1 names).
                string[] setting = arg.Split('=');
                // Quantity texts such as "16 kip/in2" have no '=' and are skipped; an argument
                // with two '=' gives three parts and is skipped in both loops.
                if (setting.Length != 2) continue;
                // An unknown kind name makes GetProperty return null, and the next line then
                // throws.
                var property = typeof(UnitSystemSpec).GetProperty(setting[0]);
                property.SetValue(boxed, Enum.Parse(property.PropertyType, setting[1]));
            }
            GlobalUnitSystem.Set((UnitSystemSpec)boxed);
            foreach (string text in args)
            {
                if (text.Contains("=")) continue;
                Quantity quantity = Quantity.Parse(text);
                string stored = quantity.ToPersistenceString();
                Console.WriteLine("{0} = {1} (ToDouble {2}), stored \"{3}\", read back {4}", quantity, quantity.ToUnitSystem().ToSmartString(), quantity.ToDouble(), stored, Quantity.ParsePersistenceString(stored));
            }
            return 0;
        }
    }
}
