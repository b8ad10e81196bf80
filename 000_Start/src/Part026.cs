/*
 * Reads steel section definitions line by line, builds each one through a library factory, and
 * prints its properties. It also prints its section-API view and, when a second argument is given,
 * a copy scaled by it. PROPERTY=VALUE words and a "smooth N" pair are taken out of each line
 * first, so the remaining words are the kind, the name and the factory arguments in fixed
 * positions. Polylines are assembled point by point, while custom and standard lines are resolved
 * by reflection in Create. Print lists number-valued interface properties, also by reflection. All
 * numbers are parsed and printed with the invariant culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using SteelSectionsLibrary;

namespace Start.Commands
{
    /// <summary>026 SteelSectionsLibrary (with 059): sections read from a file; custom sections and polylines get their properties computed, standard sections show their dimensions, section API view and a scaled copy.</summary>
    public static class Part026
    {
        public const string Usage = "INPUT.txt [SCALE]   (lines: custom NAME CREATOR ARGS [smooth N] (CustomSections.CreateCREATOR)"
            + " | polyline NAME TYPE THICKNESS R,T[,FILLET] ... [smooth N] | standard NAME CREATOR ARGS [PROPERTY=VALUE ...] (Sections.CreateCREATOR))"
            + "   e.g. 026 000_Start/examples/steel_sections.txt 2";

        public static int Run(string[] args)
        {
            foreach (string line in File.ReadAllLines(args[0]).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var settings = words.Where(w => w.Contains("=")).ToList();
                // Settings are removed before any positional word is read, so a PROPERTY=VALUE
                // word anywhere on the line never shifts the factory arguments.
                words.RemoveAll(settings.Contains);
                int smooth = words.IndexOf("smooth");
                // Without "smooth" steps stays 0, and Smooth is then never called.
                int steps = smooth < 0 ? 0 : int.Parse(words[smooth + 1]);
                if (smooth >= 0) words.RemoveRange(smooth, 2);
                ISection section;
                if (words[0] == "polyline")
                {
                    // Polyline words are kind, name, an ESectionType member name, wall thickness,
                    // then one R,T[,FILLET] point per word.
                    var custom = CustomSections.CreateCustom(words[1], false, (ESectionType)Enum.Parse(typeof(ESectionType), words[2]));
                    // ToArray creates every point in order before any segment links them.
                    var points = words.Skip(4).Select(w => w.Split(',').Select(Number).ToArray()).Select(p =>
                    {
                        IPoint point = custom.AddPoint(p[0], p[1]);
                        if (p.Length > 2) point.FilletRadious = p[2];
                        return point;
                    }).ToArray();
                    // Segments join consecutive points with the shared thickness, so n points give
                    // n-1 segments, e.g. 4 points give 3. Closed is true on every segment only for
                    // eClosedThinWalled sections.
                    for (int i = 1; i < points.Length; i++)
                        custom.AddSegment(points[i - 1], points[i], Number(words[3])).Closed = custom.Type == ESectionType.eClosedThinWalled;
                    section = custom;
                }
                else
                    section = (ISection)Create(words[0] == "custom" ? typeof(CustomSections) : typeof(Sections), words[2], words.Skip(1).ToArray());

                foreach (var setting in settings.Select(w => w.Split('=')))
                    typeof(ISection).GetProperty(setting[0]).SetValue(section, Number(setting[1]));
                Console.WriteLine(section.Name + ": " + section.Shape);
                // Smoothing, when asked, runs before CalculateProperties, so the extents and
                // printed values follow the smoothed outline.
                if (section is ISectionCustom computed)
                {
                    if (steps > 0) computed.Smooth(steps);
                    computed.CalculateProperties();
                    Console.WriteLine("  " + computed.Segments.Count + " segments, extents R " + G(computed.MinR) + " to " + G(computed.MaxR) + ", T " + G(computed.MinT) + " to " + G(computed.MaxT));
                    Print(section, typeof(ISection));
                }
                else
                    Print(section, section.GetType().GetInterfaces().Where(t => t.Namespace == typeof(ISection).Namespace && t != typeof(ISection)).ToArray());
                if (section is ISectionBuiltUp builtUp)
                {
                    Console.WriteLine("  built-up about r: Ri " + G(builtUp.BuiltUpPropertiesr.Ri) + ", Rib " + G(builtUp.BuiltUpPropertiesr.Rib) + ", H " + G(builtUp.BuiltUpPropertiesr.H)
                        + "; about t: Ri " + G(builtUp.BuiltUpPropertiest.Ri) + ", Rib " + G(builtUp.BuiltUpPropertiest.Rib) + ", H " + G(builtUp.BuiltUpPropertiest.H));
                }
                if (section.SupportsSectionApi1)
                {
                    // The cast relies on a section that reports SupportsSectionApi1 also
                    // implementing the section API interface.
                    var api = (Bentley.Structural.SectionApi1.ISection)section;
                    Console.WriteLine("  section API: " + api.Kind);
                    Print(section, section.GetType().GetInterfaces().Where(t => t.Namespace == typeof(Bentley.Structural.SectionApi1.ISection).Namespace && t != typeof(Bentley.Structural.SectionApi1.ISection)).ToArray());
                }
                if (args.Length > 1)
                {
                    // NotSupportedException and ArgumentException from scaling are printed and the
                    // loop goes on to the next line. Any other exception ends the run.
                    try
                    {
                        var scaled = section.CloneScaled(Number(args[1]));
                        Console.WriteLine("  scaled by " + args[1] + ": Area " + G(scaled.Area) + ", Irr " + G(scaled.Irr) + ", Cw " + G(scaled.Cw));
                        // ISectionCustom is left out of the scaled copy's listing along with
                        // ISection.
                        Print(scaled, scaled.GetType().GetInterfaces().Where(t => t.Namespace == typeof(ISection).Namespace && t != typeof(ISection) && t != typeof(ISectionCustom)).ToArray());
                    }
                    catch (Exception e) when (e is NotSupportedException || e is ArgumentException)
                    {
                        Console.WriteLine("  not scaled: " + e.Message);
                    }
                }
            }
            return 0;
        }

        /// <summary>Calls the factory method CreateNAME whose parameters (a name, then numbers, flags or enum members) match the words.</summary>
        static object Create(Type factory, string name, string[] words)
        {
            // Overloads are told apart only by parameter count. Name, creator and three values
            // make 5 words, matching a CreateNAME with 4 parameters, and the error message then
            // reports 3 values.
            MethodInfo method = factory.GetMethods().FirstOrDefault(m => m.Name == "Create" + name && m.GetParameters().Length == words.Length - 1);
            if (method == null) throw new ArgumentException("no " + factory.Name + ".Create" + name + " with " + (words.Length - 2) + " values");
            var parameters = method.GetParameters();
            // Parameter 0 takes the name and parameter i takes words[i + 1], skipping the creator
            // word. Enums are parsed by member name and other types are converted invariantly, so
            // "0.5" becomes 0.5 on any machine culture.
            return method.Invoke(null, parameters.Select((p, i) => i == 0 ? words[0]
                : p.ParameterType.IsEnum ? Enum.Parse(p.ParameterType, words[i + 1])
                : Convert.ChangeType(words[i + 1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray());
        }

        /// <summary>Prints the number-valued properties that the interfaces declare, several to a line.</summary>
        static void Print(object section, params Type[] interfaces)
        {
            var values = interfaces.SelectMany(t => t.GetProperties()).Where(p => p.PropertyType == typeof(double) || p.PropertyType == typeof(double?))
                .Select(p => p.Name + " " + G(Convert.ToDouble(p.GetValue(section)))).ToList();
            // Six values go on each line, so 14 values print as lines of 6, 6 and 2.
            for (int i = 0; i < values.Count; i += 6)
                Console.WriteLine("  " + string.Join(", ", values.Skip(i).Take(6)));
        }

        static double Number(string s) => double.Parse(s, CultureInfo.InvariantCulture);
        /// <summary>
        /// G6 keeps six significant digits, e.g. 123.456789 prints as 123.457.
        /// </summary>
        static string G(double v) => v.ToString("G6", CultureInfo.InvariantCulture);
    }
}
