// Stand-in for the native MX model file engine that 013_BentleyCivilMXModelFile wraps. MX, the CAD host whose
// engine reads and writes its model files, is not here: this engine holds model files in memory and reaches their
// objects (files, models, strings) by address, as the wrapper points to them. It reads a model file from a plain
// text form (see OpenFile) and writes it back in the same form when an editable file is closed; MX's own binary
// model files are not read. A string keeps its kind, name, sub-reference and points; a point keeps its coordinates,
// its discontinuity and its other values by name (numbers and texts), which differ by the kind of string.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace MXHost
{
    public static class ModelFileEngine
    {
        /// <summary>Statuses: success, the file cannot be read or written, the file is not a model file.</summary>
        public const int Success = 0, CannotOpen = 1, NotAModelFile = 2;

        /// <summary>Kinds of string, by the names the text form gives them.</summary>
        public static readonly string[] Kinds = { "3d", "master", "geometry", "contour", "interface", "section", "station", "observation", "triangle" };

        const string Header = "MX model file";

        sealed class ModelFile
        {
            public string Path;
            public bool ReadOnly;
            public IntPtr ManagedHandle;
            public readonly List<Model> Models = new List<Model>();
        }

        sealed class Model
        {
            public string Name = "", Type = "    ", StyleSetFile;
            public bool Secured;
            public ModelFile File;
            public readonly List<Str> Strings = new List<Str>();
        }

        sealed class Str
        {
            public int Kind;
            public string Name = "", SubReference = "";
            public int ExtType;
            public Model Model;
            public bool Erased;
            public readonly List<Point> Points = new List<Point>();
        }

        sealed class Point
        {
            public double X, Y, Z;
            public int Disco;
            public readonly Dictionary<string, double> Values = new Dictionary<string, double>();
            public readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
        }

        static readonly Dictionary<IntPtr, object> s_objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<IntPtr, IntPtr> s_texts = new Dictionary<IntPtr, IntPtr>();

        static T Get<T>(IntPtr address) where T : class
        {
            lock (s_objects)
            {
                object o;
                s_objects.TryGetValue(address, out o);
                return o as T;
            }
        }

        static IntPtr Register(object o, IntPtr address)
        {
            lock (s_objects)
                s_objects[address] = o;
            return address;
        }

        static IntPtr AddressOf(object o)
        {
            lock (s_objects)
                return s_objects.FirstOrDefault(p => ReferenceEquals(p.Value, o)).Key;
        }

        // ---- memory ----

        public static IntPtr Alloc(int size)
        {
            return Marshal.AllocHGlobal(Math.Max(size, 1));
        }

        public static void Free(IntPtr address)
        {
            lock (s_objects)
                s_objects.Remove(address);
            Marshal.FreeHGlobal(address);
        }

        /// <summary>A text of an object as a null-terminated ANSI string that the engine keeps until the text is asked again.</summary>
        static IntPtr Text(IntPtr owner, string text)
        {
            lock (s_texts)
            {
                IntPtr old;
                if (s_texts.TryGetValue(owner, out old))
                    Marshal.FreeHGlobal(old);
                return s_texts[owner] = Marshal.StringToHGlobalAnsi(text ?? "");
            }
        }

        // ---- files ----

        /// <summary>
        /// Reads a model file in its text form:
        ///   MX model file                              first line
        ///   model NAME [TYPE [STYLESETFILE]]           a model (TYPE: four characters, _ for a space), then its strings:
        ///   string NAME KIND [SUBREFERENCE]            KIND: 3d master geometry contour interface section station observation triangle
        ///   point X Y Z [DISCO] [NAME=VALUE ...]       a point of the string: DISCO 0-3 (none, start, end, bearing);
        ///                                              values are numbers or texts (an underscore stands for a space)
        /// A file name that does not exist gives an empty editable file, which is written when it is closed.
        /// </summary>
        public static int OpenFile(string path, bool readOnly, out IntPtr file)
        {
            file = IntPtr.Zero;
            var f = new ModelFile { Path = path, ReadOnly = readOnly };
            if (path != null && (readOnly || File.Exists(path)))
            {
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(path);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
                {
                    return CannotOpen;
                }
                if (lines.Length == 0 || lines[0] != Header)
                    return NotAModelFile;
                Model model = null;
                Str str = null;
                foreach (string line in lines.Skip(1))
                {
                    string[] w = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (w.Length == 0)
                        continue;
                    try
                    {
                        switch (w[0])
                        {
                            case "model":
                                model = new Model { Name = w[1], Type = w.Length > 2 ? w[2].Replace('_', ' ') : "    ", File = f };
                                model.StyleSetFile = w.Length > 3 ? w[3] : null;
                                f.Models.Add(model);
                                Register(model, Alloc(1));
                                break;
                            case "string":
                                str = new Str { Name = w[1], Kind = Array.IndexOf(Kinds, w[2]), SubReference = w.Length > 3 ? w[3] : "", Model = model };
                                if (str.Kind < 0)
                                    return NotAModelFile;
                                model.Strings.Add(str);
                                Register(str, Alloc(1));
                                break;
                            case "point":
                                var p = new Point { X = Num(w[1]), Y = Num(w[2]), Z = Num(w[3]) };
                                foreach (string v in w.Skip(4))
                                {
                                    int eq = v.IndexOf('=');
                                    double number;
                                    if (eq < 0)
                                        p.Disco = int.Parse(v, CultureInfo.InvariantCulture);
                                    else if (double.TryParse(v.Substring(eq + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                                        p.Values[v.Substring(0, eq)] = number;
                                    else
                                        p.Texts[v.Substring(0, eq)] = v.Substring(eq + 1).Replace('_', ' ');
                                }
                                str.Points.Add(p);
                                break;
                            default:
                                return NotAModelFile;
                        }
                    }
                    catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is NullReferenceException)
                    {
                        return NotAModelFile;
                    }
                }
            }
            file = Register(f, Alloc(1));
            return Success;
        }

        /// <summary>Writes an editable file that has a name in the text form, then forgets the file and its objects.</summary>
        public static int CloseFile(IntPtr file)
        {
            ModelFile f = Get<ModelFile>(file);
            if (f == null)
                return CannotOpen;
            int status = Success;
            if (!f.ReadOnly && f.Path != null)
            {
                Func<double, string> n = v => v.ToString("R", CultureInfo.InvariantCulture);
                var text = new StringBuilder(Header + "\n");
                foreach (Model m in f.Models)
                {
                    text.Append("model " + m.Name + " " + m.Type.Replace(' ', '_') + " " + m.StyleSetFile + "\n");
                    foreach (Str s in m.Strings.Where(s => !s.Erased))
                    {
                        text.Append("string " + s.Name + " " + Kinds[s.Kind] + " " + s.SubReference + "\n");
                        foreach (Point p in s.Points)
                            text.Append("point " + n(p.X) + " " + n(p.Y) + " " + n(p.Z) + " " + p.Disco
                                + string.Concat(p.Values.Select(v => " " + v.Key + "=" + n(v.Value)))
                                + string.Concat(p.Texts.Select(v => " " + v.Key + "=" + v.Value.Replace(' ', '_'))) + "\n");
                    }
                }
                try
                {
                    File.WriteAllText(f.Path, text.ToString());
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
                {
                    status = CannotOpen;
                }
            }
            lock (s_objects)
            {
                foreach (IntPtr address in s_objects.Where(p => p.Value == f || (p.Value as Model)?.File == f || (p.Value as Str)?.Model?.File == f)
                    .Select(p => p.Key).ToList())
                    s_objects.Remove(address);
            }
            return status;
        }

        public static bool IsReadOnly(IntPtr file) { ModelFile f = Get<ModelFile>(file); return f == null || f.ReadOnly; }

        public static IntPtr GetManagedHandle(IntPtr file) { ModelFile f = Get<ModelFile>(file); return f == null ? IntPtr.Zero : f.ManagedHandle; }

        public static void SetManagedHandle(IntPtr file, IntPtr handle) { ModelFile f = Get<ModelFile>(file); if (f != null) f.ManagedHandle = handle; }

        /// <summary>The file that holds a model or a string, or zero.</summary>
        public static IntPtr FileOf(IntPtr modelOrString)
        {
            Model m = Get<Model>(modelOrString) ?? Get<Str>(modelOrString)?.Model;
            return m == null || m.File == null ? IntPtr.Zero : AddressOf(m.File);
        }

        public static int ModelCount(IntPtr file) { ModelFile f = Get<ModelFile>(file); return f == null ? 0 : f.Models.Count; }

        public static IntPtr GetModel(IntPtr file, int index) { return AddressOf(Get<ModelFile>(file).Models[index]); }

        // ---- models ----

        /// <summary>A new empty model at the address.</summary>
        public static IntPtr ConstructModel(IntPtr address) { return Register(new Model(), address); }

        public static IntPtr ModelName(IntPtr model) { return Text(model, Get<Model>(model).Name); }

        public static string ModelType(IntPtr model) { return Get<Model>(model).Type; }

        /// <summary>The style set file of the model's features, or null.</summary>
        public static string StyleSetFile(IntPtr model) { return Get<Model>(model).StyleSetFile; }

        public static bool IsSecured(IntPtr model) { return Get<Model>(model).Secured; }

        public static void SetSecured(IntPtr model, bool value) { Get<Model>(model).Secured = value; }

        public static int StringCount(IntPtr model) { return Get<Model>(model).Strings.Count(s => !s.Erased); }

        public static IntPtr GetString(IntPtr model, int index) { return AddressOf(Get<Model>(model).Strings.Where(s => !s.Erased).ElementAt(index)); }

        /// <summary>The model's string with the name, or zero.</summary>
        public static IntPtr FindString(IntPtr model, string name)
        {
            Str s = Get<Model>(model).Strings.FirstOrDefault(t => !t.Erased && t.Name == name);
            return s == null ? IntPtr.Zero : AddressOf(s);
        }

        /// <summary>Adds a string to the model under the name, replacing a string of that name.</summary>
        public static void AddString(IntPtr model, IntPtr str, string name)
        {
            Model m = Get<Model>(model);
            Str s = Get<Str>(str);
            foreach (Str old in m.Strings.Where(t => t.Name == name))
                old.Erased = true;
            s.Name = name;
            s.Model = m;
            s.Erased = false;
            m.Strings.Add(s);
        }

        public static IntPtr ModelOf(IntPtr str) { Str s = Get<Str>(str); return s == null || s.Model == null ? IntPtr.Zero : AddressOf(s.Model); }

        // ---- strings ----

        /// <summary>A new empty string of the kind at the address.</summary>
        public static IntPtr ConstructString(IntPtr address, int kind) { return Register(new Str { Kind = kind }, address); }

        public static int StringKind(IntPtr str) { Str s = Get<Str>(str); return s == null ? -1 : s.Kind; }

        public static IntPtr StringName(IntPtr str) { return Text(str, Get<Str>(str).Name); }

        public static void SetStringName(IntPtr str, string name) { Get<Str>(str).Name = name; }

        public static IntPtr SubReference(IntPtr str) { return Text(new IntPtr(str.ToInt64() + 1), Get<Str>(str).SubReference); }

        public static void SetSubReference(IntPtr str, string name) { Get<Str>(str).SubReference = name; }

        public static int ExtType(IntPtr str) { return Get<Str>(str).ExtType; }

        public static void SetExtType(IntPtr str, int value) { Get<Str>(str).ExtType = value; }

        public static bool IsErased(IntPtr str) { return Get<Str>(str).Erased; }

        public static void Erase(IntPtr str) { Get<Str>(str).Erased = true; }

        /// <summary>Dimensions: 3 for strings with levels, 2 for contours.</summary>
        public static int Dimensions(IntPtr str) { return Get<Str>(str).Kind == 3 ? 2 : 3; }

        public static int PointCount(IntPtr str) { return Get<Str>(str).Points.Count; }

        /// <summary>The plan extents of the points, rounded outwards: xmin, ymin, xmax, ymax.</summary>
        public static int Extent(IntPtr str, int which)
        {
            List<Point> p = Get<Str>(str).Points;
            if (p.Count == 0)
                return 0;
            switch (which)
            {
                case 0: return (int)Math.Floor(p.Min(q => q.X));
                case 1: return (int)Math.Floor(p.Min(q => q.Y));
                case 2: return (int)Math.Ceiling(p.Max(q => q.X));
                default: return (int)Math.Ceiling(p.Max(q => q.Y));
            }
        }

        /// <summary>A checksum of the string's points.</summary>
        public static long Checksum(IntPtr str)
        {
            long sum = 17;
            foreach (Point p in Get<Str>(str).Points)
                sum = sum * 31 + p.X.GetHashCode() * 7 + p.Y.GetHashCode() * 5 + p.Z.GetHashCode() * 3 + p.Disco;
            return sum;
        }

        public static void GetPoint(IntPtr str, int index, out double x, out double y, out double z, out int disco)
        {
            Point p = Get<Str>(str).Points[index];
            x = p.X; y = p.Y; z = p.Z; disco = p.Disco;
        }

        /// <summary>A number of a point by name, 0 when it has none.</summary>
        public static double GetPointValue(IntPtr str, int index, string name)
        {
            double v;
            Get<Str>(str).Points[index].Values.TryGetValue(name, out v);
            return v;
        }

        /// <summary>A text of a point by name, or the default when it has none.</summary>
        public static string GetPointText(IntPtr str, int index, string name, string otherwise)
        {
            string v;
            return Get<Str>(str).Points[index].Texts.TryGetValue(name, out v) ? v : otherwise;
        }

        /// <summary>Sets the number of points: points are added at the end (at the origin) or removed from it.</summary>
        public static void SetPointCount(IntPtr str, int count)
        {
            List<Point> p = Get<Str>(str).Points;
            while (p.Count > count) p.RemoveAt(p.Count - 1);
            while (p.Count < count) p.Add(new Point());
        }

        public static void SetPoint(IntPtr str, int index, double x, double y, double z, int disco)
        {
            Point p = Get<Str>(str).Points[index];
            p.X = x; p.Y = y; p.Z = z; p.Disco = disco;
        }

        public static void SetPointValue(IntPtr str, int index, string name, double value) { Get<Str>(str).Points[index].Values[name] = value; }

        public static void SetPointText(IntPtr str, int index, string name, string value) { Get<Str>(str).Points[index].Texts[name] = value ?? ""; }

        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    }
}
