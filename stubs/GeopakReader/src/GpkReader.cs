// Stand-in for the native GEOPAK job (.gpk) reader that 012's GPKTools calls. The real job file is GEOPAK's own
// binary database and its reader is not here; this reader holds a job in memory, read from a plain text form:
//   GPK job                                   first line (a file without it is an old-style job)
//   point NAME X Y [Z]
//   curve NAME PCX PCY PTX PTY CCX CCY RADIUS DELTA   (DELTA in degrees, negative turning clockwise)
//   spiral NAME LENGTH R1 R2 X1 Y1 X2 Y2 PIX PIY      (a radius of 0 is infinite)
//   line NAME POINT1 POINT2 [STATION]
//   chain NAME STATION ELEMENT...             (points, curves and spirals stored above, or gap / shift)
//   surveychain NAME POINT...
//   profile NAME                              followed by its VPIs: vpi STATION ELEVATION [CURVELENGTH]
// Reading hands out the native records (src/GpkRecords.cs) in memory the reader owns until the job is closed:
// a chain's entries get their stations along the chain from its begin station, a profile its tangents and
// symmetric vertical curves between its VPIs in one station region.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace GeopakReader
{
    /// <summary>
    /// Open reads the whole file at once, splits each line (ignoring text after '#') into words,
    /// and keeps them in a Job under a new file number taken under a lock. Each record is stored by
    /// "kind name" and in file order, and each vpi line is attached to the profile line above it.
    /// ReadByType and ReadByName then build the native structs on each call in zeroed unmanaged
    /// blocks that the job tracks, and Close frees all of them together, so no pointer handed out
    /// may be used after Close. Names are cut to 63 ASCII bytes, and a call with a file number that
    /// is not open throws InvalidOperationException.
    /// </summary>
    public static unsafe class GpkReader
    {
        /// <summary>Open status: opened, cannot be opened, old-style job.</summary>
        public const int Success = 0, CannotOpen = 1, OldFormat = -1;

        /// <summary>Record kinds as the reader numbers them.</summary>
        public const int Point = 0, Line = 1, Curve = 2, Spiral = 3, Chain = 4, Profile = 5, SurveyChain = 6;

        /// <summary>Chain entry kinds (gpkchainlist.recType).</summary>
        public const int EntryPoint = 0, EntryCurve = 2, EntrySpiral = 3, EntryShift = 7, EntryGap = 8;

        const string Header = "GPK job";

        sealed class Job
        {
            public readonly Dictionary<string, string[]> Records = new Dictionary<string, string[]>();
            public readonly List<string[]> Ordered = new List<string[]>();
            public readonly Dictionary<string, List<string[]>> Vpis = new Dictionary<string, List<string[]>>();
            public readonly List<IntPtr> Memory = new List<IntPtr>();
        }

        static readonly Dictionary<int, Job> s_open = new Dictionary<int, Job>();
        static int s_lastFile;

        /// <summary>True when the file exists and begins with the job header.</summary>
        public static bool IsGpkFile(string name)
        {
            try
            {
                return File.Exists(name) && File.ReadLines(name).FirstOrDefault() == Header;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>Reads the job; fnn is the file number that the other calls take.</summary>
        public static int Open(string name, int accessMode, out int fnn)
        {
            fnn = 0;
            string[] lines;
            try
            {
                lines = File.ReadAllLines(name);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return CannotOpen;
            }
            if (lines.Length == 0 || lines[0] != Header)
                return OldFormat;
            var job = new Job();
            string profile = null;
            foreach (string line in lines.Skip(1))
            {
                string[] w = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0)
                    continue;
                if (w[0] == "vpi" && profile != null)
                {
                    job.Vpis[profile].Add(w);
                    continue;
                }
                if (w.Length < 2)
                    return OldFormat;
                job.Records[w[0] + " " + w[1]] = w;
                job.Ordered.Add(w);
                profile = w[0] == "profile" ? w[1] : null;
                if (profile != null)
                    job.Vpis[profile] = new List<string[]>();
            }
            lock (s_open)
            {
                fnn = ++s_lastFile;
                s_open[fnn] = job;
            }
            return Success;
        }

        /// <summary>Closes the job and frees the records read from it.</summary>
        public static void Close(int fnn)
        {
            Job job;
            lock (s_open)
            {
                if (!s_open.TryGetValue(fnn, out job))
                    return;
                s_open.Remove(fnn);
            }
            foreach (IntPtr p in job.Memory)
                Marshal.FreeHGlobal(p);
        }

        /// <summary>The records of one kind, as an array of that kind's record; null when the job holds none.</summary>
        public static void* ReadByType(int fnn, int kind, out int count)
        {
            Job job = Get(fnn);
            List<string[]> records = job.Ordered.Where(w => KindOf(w[0]) == kind).ToList();
            count = records.Count;
            return count == 0 ? null : Build(job, kind, records);
        }

        /// <summary>The record of the kind with the name, or null.</summary>
        public static void* ReadByName(int fnn, int kind, string name)
        {
            Job job = Get(fnn);
            string[] w = job.Ordered.FirstOrDefault(r => KindOf(r[0]) == kind && r[1] == name);
            return w == null ? null : Build(job, kind, new List<string[]> { w });
        }

        static Job Get(int fnn)
        {
            lock (s_open)
            {
                Job job;
                if (!s_open.TryGetValue(fnn, out job))
                    throw new InvalidOperationException("The GPK file " + fnn + " is not open.");
                return job;
            }
        }

        static int KindOf(string keyword)
        {
            switch (keyword)
            {
                case "point": return Point;
                case "line": return Line;
                case "curve": return Curve;
                case "spiral": return Spiral;
                case "chain": return Chain;
                case "profile": return Profile;
                case "surveychain": return SurveyChain;
                default: return -1;
            }
        }

        static void* Alloc(Job job, int size)
        {
            IntPtr p = Marshal.AllocHGlobal(size);
            byte* b = (byte*)p;
            for (int i = 0; i < size; i++)
                b[i] = 0;
            job.Memory.Add(p);
            return (void*)p;
        }

        static void* Build(Job job, int kind, List<string[]> records)
        {
            int n = records.Count;
            switch (kind)
            {
                case Point:
                    {
                        var a = (gpkpoint*)Alloc(job, n * sizeof(gpkpoint));
                        for (int i = 0; i < n; i++)
                            a[i] = MakePoint(records[i], 0.0);
                        return a;
                    }
                case Line:
                    {
                        var a = (gpkline*)Alloc(job, n * sizeof(gpkline));
                        for (int i = 0; i < n; i++)
                        {
                            string[] w = records[i];
                            Text(&a[i].name, w[1]);
                            Text(&a[i].beginPointName, w[2]);
                            Text(&a[i].endPointName, w[3]);
                            a[i].beginStation = w.Length > 4 ? Num(w[4]) : 0.0;
                            a[i].beginPoint = MakePoint(job.Records["point " + w[2]], a[i].beginStation);
                            a[i].endPoint = MakePoint(job.Records["point " + w[3]], a[i].beginStation + Distance(Start(job.Records["point " + w[2]]), Start(job.Records["point " + w[3]])));
                        }
                        return a;
                    }
                case Curve:
                    {
                        var a = (gpkcurve*)Alloc(job, n * sizeof(gpkcurve));
                        for (int i = 0; i < n; i++)
                            a[i] = MakeCurve(records[i], 0.0);
                        return a;
                    }
                case Spiral:
                    {
                        var a = (gpkspiral*)Alloc(job, n * sizeof(gpkspiral));
                        for (int i = 0; i < n; i++)
                            a[i] = MakeSpiral(records[i], 0.0);
                        return a;
                    }
                case Chain:
                    {
                        var a = (gpkchain*)Alloc(job, n * sizeof(gpkchain));
                        for (int i = 0; i < n; i++)
                            MakeChain(job, records[i], &a[i]);
                        return a;
                    }
                case SurveyChain:
                    {
                        var a = (gpksurveychain*)Alloc(job, n * sizeof(gpksurveychain));
                        for (int i = 0; i < n; i++)
                        {
                            string[] w = records[i];
                            Text(&a[i].point_name, w[1]);
                            a[i].nPoints = w.Length - 2;
                            a[i].pointP = (gpkpoint*)Alloc(job, a[i].nPoints * sizeof(gpkpoint));
                            double station = 0.0;
                            for (int k = 0; k < a[i].nPoints; k++)
                            {
                                if (k > 0)
                                    station += Distance(Start(job.Records["point " + w[k + 1]]), Start(job.Records["point " + w[k + 2]]));
                                a[i].pointP[k] = MakePoint(job.Records["point " + w[k + 2]], station);
                            }
                        }
                        return a;
                    }
                case Profile:
                    {
                        var a = (gpkprofile*)Alloc(job, n * sizeof(gpkprofile));
                        for (int i = 0; i < n; i++)
                            MakeProfile(job, records[i], &a[i]);
                        return a;
                    }
                default:
                    return null;
            }
        }

        static gpkpoint MakePoint(string[] w, double station)
        {
            var p = new gpkpoint();
            Text(&p.point_name, w[1]);
            p.xCoord = Num(w[2]);
            p.yCoord = Num(w[3]);
            p.zCoord = w.Length > 4 ? Num(w[4]) : 0.0;
            p.station = station;
            p.beginStation = station;
            return p;
        }

        static gpkcurve MakeCurve(string[] w, double station)
        {
            var c = new gpkcurve();
            Text(&c.name, w[1]);
            c.pcXCood = Num(w[2]);
            c.pcYCood = Num(w[3]);
            c.ptXCood = Num(w[4]);
            c.ptYCood = Num(w[5]);
            c.ccXCood = Num(w[6]);
            c.ccYCood = Num(w[7]);
            c.radius = Num(w[8]);
            c.deltang = Num(w[9]);
            c.sweep = c.deltang < 0 ? 1.0 : 0.0;
            c.degree = 18000.0 / (Math.PI * c.radius);
            c.chordLength = 2.0 * c.radius * Math.Sin(Math.Abs(c.deltang) * Math.PI / 360.0);
            c.beginStation = station;
            return c;
        }

        static gpkspiral MakeSpiral(string[] w, double station)
        {
            var s = new gpkspiral();
            Text(&s.name, w[1]);
            s.length = Num(w[2]);
            s.r1 = Num(w[3]);
            s.r2 = Num(w[4]);
            s.r1XCood = Num(w[5]);
            s.r1YCood = Num(w[6]);
            s.r2XCood = Num(w[7]);
            s.r2YCood = Num(w[8]);
            s.piXCood = Num(w[9]);
            s.piYCood = Num(w[10]);
            s.azb = Math.Atan2(s.piYCood - s.r1YCood, s.piXCood - s.r1XCood);
            s.azh = Math.Atan2(s.r2YCood - s.piYCood, s.r2XCood - s.piXCood);
            s.beginStation = station;
            return s;
        }

        /// <summary>Links the chain's entries; each gets the station reached along the chain at its start.</summary>
        static void MakeChain(Job job, string[] w, gpkchain* chain)
        {
            Text(&chain->name, w[1]);
            double station = Num(w[2]);
            double[] end = null;
            gpkchainlist** link = &chain->firstP;
            for (int k = 3; k < w.Length; k++)
            {
                var entry = (gpkchainlist*)Alloc(job, sizeof(gpkchainlist));
                if (w[k] == "gap" || w[k] == "shift")
                {
                    entry->recType = w[k] == "gap" ? EntryGap : EntryShift;
                    end = null;
                }
                else
                {
                    string[] r = new[] { "point ", "curve ", "spiral " }.Select(kind => job.Records.ContainsKey(kind + w[k]) ? job.Records[kind + w[k]] : null)
                        .FirstOrDefault(found => found != null) ?? new[] { "unknown", w[k] };
                    if (end != null && r[0] != "unknown")
                        station += Distance(end, Start(r));
                    switch (r[0])
                    {
                        case "point":
                            entry->recType = EntryPoint;
                            entry->point = MakePoint(r, station);
                            break;
                        case "curve":
                            entry->recType = EntryCurve;
                            entry->curve = MakeCurve(r, station);
                            station += entry->curve.radius * Math.Abs(entry->curve.deltang) * Math.PI / 180.0;
                            break;
                        case "spiral":
                            entry->recType = EntrySpiral;
                            entry->spiral = MakeSpiral(r, station);
                            station += entry->spiral.length;
                            break;
                        default:
                            chain->unsuppComponents++;
                            break;
                    }
                    end = r[0] == "unknown" ? null : End(r);
                }
                *link = entry;
                link = &entry->next;
            }
        }

        /// <summary>Tangents between the VPIs, with a symmetric vertical curve at each VPI that has a length.</summary>
        static void MakeProfile(Job job, string[] w, gpkprofile* profile)
        {
            Text(&profile->name, w[1]);
            List<string[]> vpis = job.Vpis[w[1]];
            int n = vpis.Count;
            if (n == 0)
                return;
            var x = new double[n];
            var y = new double[n];
            var length = new double[n];
            double start = Num(vpis[0][1]);
            for (int i = 0; i < n; i++)
            {
                x[i] = Num(vpis[i][1]) - start;
                y[i] = Num(vpis[i][2]);
                length[i] = i > 0 && i < n - 1 && vpis[i].Length > 3 ? Num(vpis[i][3]) : 0.0;
            }
            var elements = new List<gpkprofileelement>();
            double fromX = x[0], fromY = y[0];
            for (int i = 1; i < n; i++)
            {
                double grade = (y[i] - y[i - 1]) / (x[i] - x[i - 1]);
                double toX = x[i] - length[i] / 2.0;
                elements.Add(new gpkprofileelement { recType = 0, x1 = fromX, y1 = fromY, x2 = toX, y2 = y[i] - grade * length[i] / 2.0 });
                fromX = toX;
                fromY = y[i] - grade * length[i] / 2.0;
                if (length[i] > 0.0)
                {
                    double next = (y[i + 1] - y[i]) / (x[i + 1] - x[i]);
                    elements.Add(new gpkprofileelement
                    {
                        recType = 1, vpiX = x[i], vpiY = y[i], leftX = 1.0, leftY = grade, rightX = 1.0, rightY = next, length = length[i],
                    });
                    fromX = x[i] + length[i] / 2.0;
                    fromY = y[i] + next * length[i] / 2.0;
                }
            }
            profile->nElements = elements.Count;
            profile->elementP = (gpkprofileelement*)Alloc(job, elements.Count * sizeof(gpkprofileelement));
            for (int i = 0; i < elements.Count; i++)
                profile->elementP[i] = elements[i];
            profile->nRegions = 1;
            profile->regionP = (gpkvpistation*)Alloc(job, sizeof(gpkvpistation));
            *profile->regionP = new gpkvpistation { region = 1, beginStation = start, beginAbsStation = 0.0, endStation = start + x[n - 1], endAbsStation = x[n - 1] };
            profile->totalAbsLength = x[n - 1];
        }

        static double[] Start(string[] r)
        {
            switch (r[0])
            {
                case "curve": return new[] { Num(r[2]), Num(r[3]) };
                case "spiral": return new[] { Num(r[5]), Num(r[6]) };
                default: return new[] { Num(r[2]), Num(r[3]) };
            }
        }

        static double[] End(string[] r)
        {
            switch (r[0])
            {
                case "curve": return new[] { Num(r[4]), Num(r[5]) };
                case "spiral": return new[] { Num(r[7]), Num(r[8]) };
                default: return Start(r);
            }
        }

        static double Distance(double[] a, double[] b)
        {
            double dx = b[0] - a[0], dy = b[1] - a[1];
            return Math.Sqrt(dx * dx + dy * dy);
        }

        static double Num(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        static void Text(gpktext* target, string value)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value ?? "");
            int n = Math.Min(bytes.Length, 63);
            for (int i = 0; i < n; i++)
                target->text[i] = (sbyte)bytes[i];
            target->text[n] = 0;
        }
    }
}
