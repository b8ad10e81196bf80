// Stand-in for the InRoads host's native SDK entry points (scadSDK) that 020_BentleyInRoadsSdk calls. InRoads, the
// CAD host whose process the SDK runs in, is not here: this stand-in holds its geometry projects in memory (src/Model.cs)
// and answers the entry points on them. Objects are reached by handles (the pointers the SDK passes), which stay
// valid until the object is removed. A project is loaded from a plain text form of an alignment file (see
// LoadProject) and saved in the same form. Horizontal alignments hold lines, arcs and clothoid spirals, vertical
// alignments tangents and symmetric parabolas, besides station equations and cogo points. As the SDK's callers
// read them, elements report a clockwise arc or spiral with a negative radius and a straight end of a spiral
// as an infinite radius (1e30), while the add entry points take a counterclockwise curve's radius negative and
// a straight end as 0. The rest of the host (terrain surfaces and features, cross sections, profile sets,
// corridors and superelevation, transforms, events, cant, LandXML) is not stood in for: there the stand-in holds
// nothing (no surfaces, sets, sections or cant alignments) and its operations answer NotAvailable.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace InRoadsHost
{
    /// <summary>
    /// Every object reached by the SDK gets a handle, which is its index in a static list whose
    /// slot 0 stays null, so handle 0 is the null pointer. An object keeps the same handle on each
    /// lookup. Forget clears its slot without reusing it, so a stale handle reads back as null and
    /// the entry points answer NotFound. Each point query wraps the element's coordinate array in a
    /// new PointRef with a handle of its own, and ElementNext finds its place by searching the
    /// owner's list. A profile gets a parabola only at an inner VPI with a curve length, and the
    /// first and last VPIs end tangents.
    /// </summary>
    public static unsafe class ScadSdk
    {
        /// <summary>Statuses: success (booleans answer 1 or 0), no such object, not available in this stand-in.</summary>
        public const int Success = 0, NotFound = -1, NotAvailable = -2;

        /// <summary>Element types, as the SDK numbers them.</summary>
        public const int HLine = 1, HArc = 2, HSpiral = 4, VLine = 8, VArc = 16, VParabola = 32, CogoPointType = 512, Equation = 1024;

        /// <summary>Roles of an element's points.</summary>
        public const int StartPoint = 0, EndPoint = 1, CenterPoint = 2, PiPoint = 3;

        const string Header = "InRoads geometry project";
        const double Infinite = 1e30;

        static readonly List<object> s_objects = new List<object> { null };
        static readonly Dictionary<object, long> s_handles = new Dictionary<object, long>();
        static readonly List<Project> s_projects = new List<Project>();
        static Project s_active;

        static void* H(object o)
        {
            if (o == null)
                return null;
            long h;
            if (!s_handles.TryGetValue(o, out h))
            {
                h = s_objects.Count;
                s_objects.Add(o);
                s_handles[o] = h;
            }
            return (void*)h;
        }

        static T Get<T>(void* handle) where T : class
        {
            long h = (long)handle;
            return h > 0 && h < s_objects.Count ? s_objects[(int)h] as T : null;
        }

        static void Forget(object o)
        {
            long h;
            if (o != null && s_handles.TryGetValue(o, out h))
            {
                s_objects[(int)h] = null;
                s_handles.Remove(o);
            }
        }

        static string S(char* text) { return text == null ? null : new string(text); }

        static int Copy(string text, char* buffer, int size)
        {
            if (buffer == null || size <= 0)
                return NotFound;
            int n = Math.Min((text ?? "").Length, size - 1);
            for (int i = 0; i < n; i++)
                buffer[i] = text[i];
            buffer[n] = '\0';
            return Success;
        }

        // ---- projects ----

        public static int scadSDK_initialize() { return Success; }

        public static int scadSDK_cogoIsValidProjectPointer(void* project) { return Get<Project>(project) != null ? 1 : 0; }

        public static void* scadSDK_cogoGetActiveProject() { return H(s_active); }

        public static int scadSDK_cogoSetActiveProject(void* project)
        {
            Project p = Get<Project>(project);
            if (p == null)
                return NotFound;
            s_active = p;
            return Success;
        }

        public static int scadSDK_cogoCountNumberOfProjects() { return s_projects.Count; }

        public static void* scadSDK_cogoGetProject(int index) { return index >= 0 && index < s_projects.Count ? H(s_projects[index]) : null; }

        public static int scadSDK_cogoProjectGetName(void* project, char* name, int size)
        {
            Project p = Get<Project>(project);
            return p == null ? NotFound : Copy(p.Name, name, size);
        }

        public static int scadSDK_cogoRemoveProject(void* project)
        {
            Project p = Get<Project>(project);
            if (p == null)
                return NotFound;
            s_projects.Remove(p);
            if (s_active == p)
                s_active = s_projects.FirstOrDefault();
            Forget(p);
            return Success;
        }

        /// <summary>The version of an alignment file: 5 for the text form, 0 (unknown) otherwise.</summary>
        public static int scadSDK_cogoGetAlgFileVersion(char* fileName)
        {
            string name = S(fileName);
            return File.Exists(name) && File.ReadLines(name).FirstOrDefault() == Header ? 5 : 0;
        }

        /// <summary>
        /// Reads an alignment file in its text form into a new project, which becomes the active one:
        ///   InRoads geometry project                 first line
        ///   project NAME                             (else the file's name)
        ///   horizontal NAME STATION [DESCRIPTION]    then its elements:
        ///     line X1 Y1 X2 Y2
        ///     arc X1 Y1 X2 Y2 CX CY RADIUS           (negative: clockwise)
        ///     spiral X1 Y1 X2 Y2 PIX PIY LENGTH R1 R2   (negative: clockwise, 0: straight)
        ///     equation BACKSTATION AHEADSTATION [NAME]
        ///   vertical NAME                            a profile of the last horizontal, by its VPIs:
        ///     pvi STATION ELEVATION [CURVELENGTH]
        ///   point NAME X Y [Z]                       a cogo point
        /// </summary>
        public static int scadSDK_cogoLoadProject(char* fileName, void** project)
        {
            *project = null;
            string name = S(fileName);
            string[] lines;
            try
            {
                lines = File.ReadAllLines(name);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return NotFound;
            }
            if (lines.Length == 0 || lines[0] != Header)
                return NotAvailable;
            var p = new Project { Name = Path.GetFileNameWithoutExtension(name) };
            Alignment horizontal = null, vertical = null;
            var pvis = new List<double[]>();
            foreach (string line in lines.Skip(1))
            {
                string[] w = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0)
                    continue;
                Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                if (w[0] != "pvi" && vertical != null)
                {
                    Profile(vertical, pvis);
                    vertical = null;
                }
                switch (w[0])
                {
                    case "project": p.Name = w[1]; break;
                    case "horizontal":
                        horizontal = new Alignment { Name = w[1], FirstStation = num(2), Description = string.Join(" ", w.Skip(3)), Project = p };
                        p.Horizontals.Add(horizontal);
                        p.ActiveHorizontal = p.ActiveHorizontal ?? horizontal;
                        break;
                    case "line": AddLine(horizontal, new[] { num(1), num(2), 0 }, new[] { num(3), num(4), 0 }); break;
                    case "arc":
                        AddArc(horizontal, new[] { num(1), num(2), 0 }, new[] { num(3), num(4), 0 }, new[] { num(5), num(6), 0 }, num(7));
                        break;
                    case "spiral":
                        AddSpiral(horizontal, new[] { num(1), num(2), 0 }, new[] { num(3), num(4), 0 }, new[] { num(5), num(6), 0 }, num(7),
                            num(8) == 0 ? Infinite : num(8), num(9) == 0 ? Infinite : num(9));
                        break;
                    case "equation": InsertEquation(horizontal, w.Length > 3 ? w[3] : "", w.Length > 3 ? w[3] : "", num(1), num(1), num(2), 0, 0); break;
                    case "vertical":
                        vertical = new Alignment { Name = w[1], Project = p };
                        horizontal.Verticals.Add(vertical);
                        horizontal.ActiveVertical = horizontal.ActiveVertical ?? vertical;
                        pvis.Clear();
                        break;
                    case "pvi": pvis.Add(new[] { num(1), num(2), w.Length > 3 ? num(3) : 0.0 }); break;
                    case "point":
                        var point = new Element { Type = CogoPointType, Name = w[1], Owner = p.CogoPoints };
                        point.Points[StartPoint] = new[] { num(2), num(3), w.Length > 4 ? num(4) : 0.0 };
                        p.CogoPoints.Elements.Add(point);
                        break;
                    default: return NotAvailable;
                }
            }
            if (vertical != null)
                Profile(vertical, pvis);
            s_projects.Add(p);
            s_active = p;
            *project = H(p);
            return Success;
        }

        /// <summary>Writes the project in the text form that scadSDK_cogoLoadProject reads.</summary>
        public static int scadSDK_cogoSaveProject(char* fileName, void* project)
        {
            Project p = Get<Project>(project);
            if (p == null)
                return NotFound;
            var text = new StringBuilder(Header + "\nproject " + p.Name + "\n");
            Func<double, string> f = v => v.ToString("R", CultureInfo.InvariantCulture);
            Func<double, string> r = v => Math.Abs(v) >= Infinite ? "0" : f(v);
            foreach (Alignment h in p.Horizontals)
            {
                text.Append("horizontal " + h.Name + " " + f(h.FirstStation) + " " + h.Description + "\n");
                foreach (Element e in h.Elements)
                {
                    Func<int, string> xy = role => f(e.Points[role][0]) + " " + f(e.Points[role][1]);
                    if (e.Type == HLine)
                        text.Append("line " + xy(StartPoint) + " " + xy(EndPoint) + "\n");
                    else if (e.Type == HArc)
                        text.Append("arc " + xy(StartPoint) + " " + xy(EndPoint) + " " + xy(CenterPoint) + " " + f(e.Values["radius"]) + "\n");
                    else if (e.Type == HSpiral)
                        text.Append("spiral " + xy(StartPoint) + " " + xy(EndPoint) + " " + xy(PiPoint) + " " + f(e.Values["length"]) + " "
                            + r(e.Values["entranceRadius"]) + " " + r(e.Values["exitRadius"]) + "\n");
                }
                foreach (Element e in h.Equations == null ? new List<Element>() : h.Equations.Elements)
                    text.Append("equation " + f(e.Values["station"]) + " " + f(e.Values["aheadValue"]) + " " + e.Texts["aheadName"] + "\n");
                foreach (Alignment v in h.Verticals)
                {
                    text.Append("vertical " + v.Name + "\n");
                    for (int i = 0; i < v.Elements.Count; i++)
                    {
                        Element e = v.Elements[i];
                        if (e.Type == VParabola)
                            text.Append("pvi " + f(e.ProfilePoints[PiPoint][0]) + " " + f(e.ProfilePoints[PiPoint][1]) + " " + f(e.Values["length"]) + "\n");
                        else if (i == 0 || v.Elements[i - 1].Type == VLine)
                            text.Append("pvi " + f(e.ProfilePoints[StartPoint][0]) + " " + f(e.ProfilePoints[StartPoint][1]) + "\n");
                    }
                    Element last = v.Elements.LastOrDefault();
                    if (last != null)
                        text.Append("pvi " + f(last.ProfilePoints[EndPoint][0]) + " " + f(last.ProfilePoints[EndPoint][1]) + "\n");
                }
            }
            foreach (Element e in p.CogoPoints.Elements)
                text.Append("point " + e.Name + " " + f(e.Points[StartPoint][0]) + " " + f(e.Points[StartPoint][1]) + " " + f(e.Points[StartPoint][2]) + "\n");
            try
            {
                File.WriteAllText(S(fileName), text.ToString());
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return NotFound;
            }
            return Success;
        }

        // ---- alignments ----

        public static int scadSDK_cogoCountNumberOfHorizontals(void* project)
        {
            Project p = Get<Project>(project);
            return p == null ? NotFound : p.Horizontals.Count;
        }

        public static void* scadSDK_cogoGetHorizontalAlignment(void* project, int index)
        {
            Project p = Get<Project>(project);
            return p != null && index >= 0 && index < p.Horizontals.Count ? H(p.Horizontals[index]) : null;
        }

        public static void* scadSDK_cogoGetActiveHorizontalAlignment(void* project)
        {
            Project p = Get<Project>(project);
            return p == null ? null : H(p.ActiveHorizontal);
        }

        public static int scadSDK_cogoAddHorizontalAlignment(char* name, char* description, char* style, void* project, void** alignment)
        {
            Project p = Get<Project>(project);
            if (p == null)
                return NotFound;
            var a = new Alignment { Name = S(name) ?? "", Description = S(description) ?? "", Style = S(style) ?? "", Project = p };
            p.Horizontals.Add(a);
            p.ActiveHorizontal = a;
            *alignment = H(a);
            return Success;
        }

        public static int scadSDK_cogoRemoveHorizontalAlignment(void* project, void* alignment)
        {
            Project p = Get<Project>(project);
            Alignment a = Get<Alignment>(alignment);
            if (p == null || a == null || !p.Horizontals.Remove(a))
                return NotFound;
            if (p.ActiveHorizontal == a)
                p.ActiveHorizontal = p.Horizontals.FirstOrDefault();
            Forget(a);
            return Success;
        }

        public static int scadSDK_cogoIsValidAlignmentPointer(void* alignment) { return Get<Alignment>(alignment) != null ? 1 : 0; }

        /// <summary>Sets the texts that are given (not null).</summary>
        public static int scadSDK_cogoAlignmentInfoSet(char* name, char* description, char* style, void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return NotFound;
            a.Name = S(name) ?? a.Name;
            a.Description = S(description) ?? a.Description;
            a.Style = S(style) ?? a.Style;
            return Success;
        }

        /// <summary>Copies the texts into the buffers that are given (not null), each of the size.</summary>
        public static int scadSDK_cogoAlignmentInfoGet(char* name, char* description, char* style, int size, void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return NotFound;
            if (name != null) Copy(a.Name, name, size);
            if (description != null) Copy(a.Description, description, size);
            if (style != null) Copy(a.Style, style, size);
            return Success;
        }

        public static int scadSDK_cogoSetInitialStationing(void* alignment, double station)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return NotFound;
            a.FirstStation = station;
            return Success;
        }

        public static int scadSDK_cogoGetInitialStationing(void* alignment, double* station)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return NotFound;
            *station = a.FirstStation;
            return Success;
        }

        public static int scadSDK_cogoCountNumberOfVerticals(void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            return a == null ? NotFound : a.Verticals.Count;
        }

        public static void* scadSDK_cogoGetVerticalAlignment(void* horizontal, int index)
        {
            Alignment a = Get<Alignment>(horizontal);
            return a != null && index >= 0 && index < a.Verticals.Count ? H(a.Verticals[index]) : null;
        }

        public static void* scadSDK_cogoGetActiveVerticalAlignment(void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            return a == null ? null : H(a.ActiveVertical);
        }

        public static int scadSDK_cogoSetActiveVerticalAlignment(void* vertical)
        {
            Alignment v = Get<Alignment>(vertical);
            Alignment h = v == null ? null : v.Project.Horizontals.FirstOrDefault(a => a.Verticals.Contains(v));
            if (h == null)
                return NotFound;
            h.ActiveVertical = v;
            return Success;
        }

        public static int scadSDK_cogoRemoveVerticalAlignment(void* project, void* vertical)
        {
            Alignment v = Get<Alignment>(vertical);
            Project p = Get<Project>(project);
            Alignment h = v == null || p == null ? null : p.Horizontals.FirstOrDefault(a => a.Verticals.Contains(v));
            if (h == null)
                return NotFound;
            h.Verticals.Remove(v);
            if (h.ActiveVertical == v)
                h.ActiveVertical = h.Verticals.FirstOrDefault();
            Forget(v);
            return Success;
        }

        public static int scadSDK_cogoCountNumberOfCantAlignments(void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            return a == null ? NotFound : a.Cants.Count;
        }

        public static void* scadSDK_cogoGetCantAlignment(void* horizontal, int index)
        {
            Alignment a = Get<Alignment>(horizontal);
            return a != null && index >= 0 && index < a.Cants.Count ? H(a.Cants[index]) : null;
        }

        public static int scadSDK_cogoSetActiveCantAlignment(void* cant)
        {
            Alignment c = Get<Alignment>(cant);
            Alignment h = c == null ? null : c.Project.Horizontals.FirstOrDefault(a => a.Cants.Contains(c));
            if (h == null)
                return NotFound;
            h.ActiveCant = c;
            return Success;
        }

        public static int scadSDK_cogoRemoveCantAlignment(void* project, void* cant)
        {
            Alignment c = Get<Alignment>(cant);
            Project p = Get<Project>(project);
            Alignment h = c == null || p == null ? null : p.Horizontals.FirstOrDefault(a => a.Cants.Contains(c));
            if (h == null)
                return NotFound;
            h.Cants.Remove(c);
            Forget(c);
            return Success;
        }

        /// <summary>The alignment that holds the horizontal's station equations.</summary>
        public static void* scadSDK_cogoGetStationEquations(void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            if (a == null)
                return null;
            a.Equations = a.Equations ?? new Alignment { Project = a.Project };
            return H(a.Equations);
        }

        /// <summary>The alignment that holds the horizontal's or vertical's events.</summary>
        public static void* scadSDK_cogoGetEventBuffer(void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return null;
            a.Events = a.Events ?? new Alignment { Project = a.Project };
            return H(a.Events);
        }

        public static void* scadSDK_cogoGetCogoBuffer(void* project)
        {
            Project p = Get<Project>(project);
            return p == null ? null : H(p.CogoPoints);
        }

        public static int scadSDK_cogoInsertStationEquation(char* backName, char* aheadName, double station, double backValue, double aheadValue,
            double x, double y, void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            if (a == null)
                return NotFound;
            InsertEquation(a, S(backName), S(aheadName), station, backValue, aheadValue, x, y);
            return Success;
        }

        public static int scadSDK_cogoDeleteStationEquationsAll(void* horizontal)
        {
            Alignment a = Get<Alignment>(horizontal);
            if (a == null)
                return NotFound;
            if (a.Equations != null)
            {
                a.Equations.Elements.ForEach(Forget);
                a.Equations.Elements.Clear();
            }
            return Success;
        }

        public static int scadSDK_cogoDeleteCogoPointByName(char* name, char* projectName)
        {
            string point = S(name), project = S(projectName);
            Project p = s_projects.FirstOrDefault(q => q.Name == project) ?? s_active;
            Element e = p == null ? null : p.CogoPoints.Elements.FirstOrDefault(q => q.Name == point);
            if (e == null)
                return NotFound;
            p.CogoPoints.Elements.Remove(e);
            Forget(e);
            return Success;
        }

        // ---- elements ----

        public static void* scadSDK_cogoElementFirst(void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            return a == null ? null : H(a.Elements.FirstOrDefault());
        }

        public static void* scadSDK_cogoElementNext(void* element)
        {
            Element e = Get<Element>(element);
            if (e == null)
                return null;
            int i = e.Owner.Elements.IndexOf(e);
            return i >= 0 && i + 1 < e.Owner.Elements.Count ? H(e.Owner.Elements[i + 1]) : null;
        }

        public static int scadSDK_cogoElementType(void* element)
        {
            Element e = Get<Element>(element);
            return e == null ? 0 : e.Type;
        }

        public static int scadSDK_cogoDeleteElement(void* element, void* alignment)
        {
            Element e = Get<Element>(element);
            Alignment a = Get<Alignment>(alignment);
            if (e == null || a == null || !a.Elements.Remove(e))
                return NotFound;
            Forget(e);
            return Success;
        }

        public static int scadSDK_cogoHorizontalElementSetName(void* element, char* name)
        {
            Element e = Get<Element>(element);
            if (e == null)
                return NotFound;
            e.Name = S(name) ?? "";
            return Success;
        }

        /// <summary>A text of an element: its name, feature or description, or another text by key (aheadName ...).</summary>
        public static int scadSDK_cogoElementGetText(void* element, char* key, char* buffer, int size)
        {
            Element e = Get<Element>(element);
            string k = S(key), text;
            if (e == null)
                return NotFound;
            if (k == "name") text = e.Name;
            else if (k == "feature") text = e.Feature;
            else if (k == "description") text = e.Description;
            else if (!e.Texts.TryGetValue(k, out text)) return NotFound;
            return Copy(text, buffer, size);
        }

        /// <summary>A value of an element by key: radius, length, entranceRadius, exitRadius, entranceDirection,
        /// centralAngle, spiralType, station, backValue, aheadValue.</summary>
        public static int scadSDK_cogoElementGetValue(void* element, char* key, double* value)
        {
            Element e = Get<Element>(element);
            double v;
            if (e == null || !e.Values.TryGetValue(S(key), out v))
                return NotFound;
            *value = v;
            return Success;
        }

        /// <summary>A plan point of an element by role (start, end, center, pi), or null.</summary>
        public static void* scadSDK_cogoHorizontalElementGetPoint(void* element, int role)
        {
            Element e = Get<Element>(element);
            double[] p;
            return e != null && e.Points.TryGetValue(role, out p) ? H(new PointRef { Values = p }) : null;
        }

        /// <summary>A profile point of an element by role (start, end, pi), or null.</summary>
        public static void* scadSDK_cogoVerticalElementGetPoint(void* element, int role)
        {
            Element e = Get<Element>(element);
            double[] p;
            return e != null && e.ProfilePoints.TryGetValue(role, out p) ? H(new PointRef { Values = p }) : null;
        }

        /// <summary>The values of a point: x, y, z of a plan point, or station and elevation of a profile point.</summary>
        public static int scadSDK_cogoPointGetValues(void* point, double* values, int count)
        {
            PointRef p = Get<PointRef>(point);
            if (p == null)
                return NotFound;
            for (int i = 0; i < count; i++)
                values[i] = i < p.Values.Length ? p.Values[i] : 0.0;
            return Success;
        }

        public static int scadSDK_cogoVerticalGetIsSag(void* element) { return Grades(element, (g1, g2) => g2 > g1); }

        public static int scadSDK_cogoVerticalGetIsCrest(void* element) { return Grades(element, (g1, g2) => g2 < g1); }

        /// <summary>0: the stand-in's vertical curves are symmetric.</summary>
        public static int scadSDK_cogoVerticalGetIsUnsymetrical(void* element) { return Get<Element>(element) == null ? NotFound : 0; }

        static int Grades(void* element, Func<double, double, bool> test)
        {
            Element e = Get<Element>(element);
            double[] s, pi, t;
            if (e == null || !e.ProfilePoints.TryGetValue(StartPoint, out s) || !e.ProfilePoints.TryGetValue(EndPoint, out t))
                return NotFound;
            if (!e.ProfilePoints.TryGetValue(PiPoint, out pi))
                return 0;
            return test((pi[1] - s[1]) / (pi[0] - s[0]), (t[1] - pi[1]) / (t[0] - pi[0])) ? 1 : 0;
        }

        // ---- adding geometry ----

        public static int scadSDK_cogoAddLineByPoints(double* start, double* end, void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null)
                return NotFound;
            AddLine(a, Xyz(start), Xyz(end));
            return Success;
        }

        /// <summary>An arc from start to end of the radius (negative: counterclockwise), the major one if asked.</summary>
        public static int scadSDK_cogoAddCircularByPointsAndRadius(double* start, double* end, double radius, int major, void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            double[] s = Xyz(start), t = Xyz(end);
            double dx = t[0] - s[0], dy = t[1] - s[1], chord = Math.Sqrt(dx * dx + dy * dy), r = Math.Abs(radius);
            if (a == null || chord == 0.0 || chord > 2.0 * r + 1e-9)
                return NotFound;
            // The centre lies on the chord's bisector, to the left for a counterclockwise minor arc.
            double h = Math.Sqrt(Math.Max(0.0, r * r - chord * chord / 4.0)) * ((radius < 0) == (major == 0) ? 1.0 : -1.0);
            double[] c = { (s[0] + t[0]) / 2.0 - h * dy / chord, (s[1] + t[1]) / 2.0 + h * dx / chord, 0.0 };
            AddArc(a, s, t, c, radius < 0 ? r : -r);
            return Success;
        }

        /// <summary>A clothoid from start to end with the length and radii (negative: counterclockwise, 0: straight).</summary>
        public static int scadSDK_cogoAddSpiralByTwoPointsLengthRadii(double* start, double* end, double length, double entranceRadius,
            double exitRadius, int type, void* alignment)
        {
            Alignment a = Get<Alignment>(alignment);
            if (a == null || type != 1 || length <= 0.0)
                return NotFound;
            double[] s = Xyz(start), t = Xyz(end);
            double k1 = entranceRadius == 0.0 ? 0.0 : -1.0 / entranceRadius, k2 = exitRadius == 0.0 ? 0.0 : -1.0 / exitRadius;
            // The spiral in its own frame (start at the origin along +x), turned so that its chord lies on start-end.
            double x = 0.0, y = 0.0, angle = 0.0;
            const int steps = 2000;
            double ds = length / steps;
            for (int i = 0; i < steps; i++)
            {
                double sm = (i + 0.5) * ds, th = k1 * sm + (k2 - k1) * sm * sm / (2.0 * length);
                x += Math.Cos(th) * ds;
                y += Math.Sin(th) * ds;
            }
            angle = k1 * length + (k2 - k1) * length / 2.0;
            double turn = Math.Atan2(t[1] - s[1], t[0] - s[0]) - Math.Atan2(y, x);
            // The tangents at the ends meet at the PI.
            double d1 = turn, d2 = turn + angle, den = Math.Sin(d2 - d1);
            double u = Math.Abs(den) < 1e-12 ? length / 2.0 : ((t[0] - s[0]) * Math.Sin(d2) - (t[1] - s[1]) * Math.Cos(d2)) / den;
            double[] pi = { s[0] + u * Math.Cos(d1), s[1] + u * Math.Sin(d1), 0.0 };
            AddSpiral(a, s, t, pi, length, entranceRadius == 0.0 ? Infinite : -entranceRadius, exitRadius == 0.0 ? Infinite : -exitRadius);
            return Success;
        }

        static double[] Xyz(double* p) { return new[] { p[0], p[1], p[2] }; }

        static void AddLine(Alignment a, double[] start, double[] end)
        {
            var e = new Element { Type = HLine, Owner = a };
            e.Points[StartPoint] = start;
            e.Points[EndPoint] = end;
            e.Values["length"] = Math.Sqrt(Math.Pow(end[0] - start[0], 2) + Math.Pow(end[1] - start[1], 2));
            a.Elements.Add(e);
        }

        /// <summary>An arc; the radius is negative for a clockwise arc.</summary>
        static void AddArc(Alignment a, double[] start, double[] end, double[] center, double radius)
        {
            var e = new Element { Type = HArc, Owner = a };
            e.Points[StartPoint] = start;
            e.Points[EndPoint] = end;
            e.Points[CenterPoint] = center;
            double sweep = Math.Atan2(end[1] - center[1], end[0] - center[0]) - Math.Atan2(start[1] - center[1], start[0] - center[0]);
            if (radius > 0 && sweep < 0) sweep += 2.0 * Math.PI;
            if (radius < 0 && sweep > 0) sweep -= 2.0 * Math.PI;
            e.Values["radius"] = radius;
            e.Values["centralAngle"] = sweep;
            e.Values["length"] = Math.Abs(radius * sweep);
            a.Elements.Add(e);
        }

        /// <summary>A clothoid; radii are negative for a clockwise turn, infinite for a straight end.</summary>
        static void AddSpiral(Alignment a, double[] start, double[] end, double[] pi, double length, double entranceRadius, double exitRadius)
        {
            var e = new Element { Type = HSpiral, Owner = a };
            e.Points[StartPoint] = start;
            e.Points[EndPoint] = end;
            e.Points[PiPoint] = pi;
            e.Values["length"] = length;
            e.Values["entranceRadius"] = entranceRadius;
            e.Values["exitRadius"] = exitRadius;
            // Directions are azimuths: clockwise from north.
            e.Values["entranceDirection"] = Math.Atan2(pi[0] - start[0], pi[1] - start[1]);
            e.Values["spiralType"] = 1;
            a.Elements.Add(e);
        }

        static void InsertEquation(Alignment a, string backName, string aheadName, double station, double backValue, double aheadValue, double x, double y)
        {
            a.Equations = a.Equations ?? new Alignment { Project = a.Project };
            var e = new Element { Type = Equation, Name = backName ?? "", Owner = a.Equations };
            e.Texts["aheadName"] = aheadName ?? "";
            e.Values["station"] = station;
            e.Values["backValue"] = backValue;
            e.Values["aheadValue"] = aheadValue;
            e.Points[StartPoint] = new[] { x, y, 0.0 };
            a.Equations.Elements.Add(e);
        }

        /// <summary>Tangents between the VPIs (station, elevation, curve length), with a parabola at each VPI that has a length.</summary>
        static void Profile(Alignment v, List<double[]> pvis)
        {
            double[] from = { pvis[0][0], pvis[0][1] };
            for (int i = 1; i < pvis.Count; i++)
            {
                double[] pvi = pvis[i];
                double g1 = (pvi[1] - pvis[i - 1][1]) / (pvi[0] - pvis[i - 1][0]);
                double half = i + 1 < pvis.Count ? pvi[2] / 2.0 : 0.0;
                double[] to = { pvi[0] - half, pvi[1] - g1 * half };
                var line = new Element { Type = VLine, Owner = v };
                line.ProfilePoints[StartPoint] = from;
                line.ProfilePoints[EndPoint] = to;
                v.Elements.Add(line);
                from = to;
                if (half > 0.0)
                {
                    double g2 = (pvis[i + 1][1] - pvi[1]) / (pvis[i + 1][0] - pvi[0]);
                    var curve = new Element { Type = VParabola, Owner = v };
                    curve.ProfilePoints[StartPoint] = to;
                    curve.ProfilePoints[PiPoint] = new[] { pvi[0], pvi[1] };
                    curve.ProfilePoints[EndPoint] = from = new[] { pvi[0] + half, pvi[1] + g2 * half };
                    curve.Values["length"] = 2.0 * half;
                    v.Elements.Add(curve);
                }
            }
        }

        // ---- parts of the host that are not stood in for ----

        public static int scadSDK_cogoTransformProject(void* project, double rotation, double dx, double dy, double dz, double sx, double sy) { return NotAvailable; }
        public static int scadSDK_cogoTransformHorizontalAlignment(void* project, void* alignment, double rotation, double dx, double dy, double dz, double sx, double sz) { return NotAvailable; }
        public static int scadSDK_cogoTransformVerticalAlignment(void* alignment, double dx, double dy, double sx, double sy) { return NotAvailable; }
        public static int scadSDK_cogoFixDiscontinuities(void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAlignmentTranspose(void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddHorizontalEventPointFromStationOffset(char* name, char* feature, char* description, double station, double offset, void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddHorizontalEventPointFromXY(char* name, char* feature, char* description, double x, double y, double z, void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddHorizontalRegressionPoint(char* name, char* feature, char* description, double x, double y, double z, double station, double offset, void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddRegressionPointsToCogoBuffer(void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddVerticalEventPoint(char* feature, char* description, double station, double elevation, void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoAddVerticalRegressionPoint(char* feature, char* description, double station, double elevation, void* alignment) { return NotAvailable; }
        public static int scadSDK_cogoCountNumberOfTurnouts(void* project) { return Get<Project>(project) == null ? NotFound : 0; }
        public static void* scadSDK_cogoGetTurnout(void* project, int index) { return null; }

        /// <summary>Terrain surfaces, their features, triangles and totals, and feature filters: the stand-in holds none.</summary>
        public static int scadSDK_dtmCountNumberOfSurfaces() { return 0; }
        public static void* scadSDK_dtmGetSurface(int index) { return null; }
        public static int scadSDK_dtmSetActiveSurface(void* surface) { return NotFound; }
        public static int scadSDK_dtmGetSurfaceTotal(void* surface, int total, int* value) { return NotFound; }
        public static int scadSDK_dtmCountNumberOfFeatures(void* surface) { return NotFound; }
        public static void* scadSDK_dtmGetFeature(void* surface, int index) { return null; }
        public static int scadSDK_dtmCountNumberOfTriangles(void* surface) { return NotFound; }
        public static void* scadSDK_dtmGetTriangle(void* surface, int index) { return null; }
        public static int scadSDK_dtmCountNumberOfFeatureFilters() { return 0; }
        /// <summary>The version of a terrain file: 0 (unknown), as no terrain file is read here.</summary>
        public static int scadSDK_dtmGetFileVersion(char* fileName) { return 0; }
        public static int scadSDK_LandXMLToInRoads(char* fileName, char* featureSeedName) { return NotAvailable; }
        public static int scadSDK_ftrGetPointCount(void* feature) { return NotFound; }
        public static int scadSDK_ftrRemovePoints(void* feature, int index, int count) { return NotFound; }
        public static int scadSDK_ftrMovePoints(void* feature, int index, int count, double dx, double dy, double dz) { return NotFound; }
        public static int scadSDK_ftrIsDiscontinuity(void* feature, int index) { return NotFound; }
        public static int scadSDK_ftrSetDiscontinuity(void* feature, int index, int value) { return NotFound; }
        public static int scadSDK_ftrGetStyleCount(void* feature) { return NotFound; }
        public static int scadSDK_ftrAddStyle(void* feature, char* name) { return NotFound; }
        public static int scadSDK_ftrRemoveStyles(void* feature, int index, int count) { return NotFound; }
        public static int scadSDK_ftrSetStyle(void* feature, int index, char* name) { return NotFound; }
        public static int scadSDK_ftrGetStyle(void* feature, int index, char* name, int size) { return NotFound; }

        /// <summary>Cross section and profile sets: the stand-in holds none.</summary>
        public static int scadSDK_xsectionSetsScan(void* alignment, int* count) { *count = 0; return Success; }
        public static int scadSDK_xsectionSetsFree() { return Success; }
        public static int scadSDK_xsectionGetSurfaceCount(int set, int section) { return NotFound; }
        public static int scadSDK_profileSetsScan(void* alignment, int* count) { *count = 0; return Success; }
        public static int scadSDK_profileSetsFree() { return Success; }

        /// <summary>The corridor: no super sections or top cross section points here.</summary>
        public static void* scadSDK_irdAddSuperSection(char* name) { return null; }
        public static void* scadSDK_irdAddSuperControlLine(void* section, char* name, double* points, int count) { return null; }
        public static int scadSDK_irdAddSuperElevationControl(char* superedPoint, char* pivotPoint, void* controlLine, double startStation, double stopStation) { return NotAvailable; }
        public static int scadSDK_irdAddHorizontalAlignmentControl(char* point, void* alignment, double startStation, double stopStation, double startOffset, double stopOffset) { return NotAvailable; }
        public static int scadSDK_irdCountNumberOfSuperSections() { return 0; }
        public static void* scadSDK_irdGetSuperSection(int index) { return null; }
        public static int scadSDK_irdCountNumberOfTopPoints(double station) { return 0; }
        public static void* scadSDK_irdGetTopPoint(double station, int index) { return null; }
    }
}
