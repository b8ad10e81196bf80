/*
 * Wraps the engine's coordinate-geometry data in managed objects: projects, horizontal, vertical
 * and cant alignments, turnouts, event buffers, station equations and point buffers. Each object
 * keeps the engine pointers it was built from. Collections read a count from the engine and fetch
 * items by index from 0 to count minus 1. They build a fresh snapshot each time they are
 * enumerated or updated, so engine changes show only on the next pass. Elements are walked instead
 * by AlignmentEnumerator through the engine's first and next calls. Calls that create items copy
 * strings to unmanaged memory, free them after the call, then pass the engine status to
 * Error.CheckStandard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class ProjectCollection
    {
        /// <summary>
        /// The projects the engine holds now.
        /// </summary>
        public unsafe IEnumerator<Project> GetEnumerator()
        {
            // Projects is refilled from scratch on every enumeration, so it matches the engine's
            // project count at the moment of the call, and every project is wrapped in a new
            // Project object each time.
            Projects.Clear();
            int count = scadSDK_cogoCountNumberOfProjects();
            for (int i = 0; i < count; i++)
                Projects.Add(new Project(scadSDK_cogoGetProject(i)));
            return Projects.GetEnumerator();
        }

        /// <summary>
        /// Loads an alignment file into a new project, which becomes the active one.
        /// </summary>
        public unsafe Project LoadGeometryFile(string fileName)
        {
            // StringToHGlobalUni makes a null-terminated UTF-16 copy the engine can read as char*.
            // It is freed right after the call and before the status is checked, so a failing
            // status still releases it.
            IntPtr name = Marshal.StringToHGlobalUni(fileName);
            // The engine writes the new project's address into this pointer, which stays null
            // unless the call sets it.
            ALGproject* project = null;
            int status = scadSDK_cogoLoadProject((char*)name.ToPointer(), &project);
            Marshal.FreeHGlobal(name);
            Error.CheckStandard(status);
            return new Project(project);
        }
    }

    public unsafe partial class Project
    {
        public string Name
        {
            get
            {
                // The engine copies the name into this stack buffer. Because new string(char*)
                // reads up to the first null character, the name must end within TextSize
                // characters.
                char* name = stackalloc char[Alignment.TextSize];
                Error.CheckStandard(scadSDK_cogoProjectGetName(UnmanagedPointer, name, Alignment.TextSize));
                return new string(name);
            }
        }
    }

    public abstract partial class Alignment
    {
        /// <summary>
        /// The size of the buffers the engine copies names and texts into.
        /// </summary>
        internal const int TextSize = 256;

        public unsafe string Name
        {
            get
            {
                char* name = stackalloc char[TextSize];
                // Only the name buffer is supplied; nulls are passed in place of the other two
                // outputs of the call.
                Error.CheckStandard(scadSDK_cogoAlignmentInfoGet(name, null, null, TextSize, AlignmentPointer));
                return new string(name);
            }
        }

        /// <summary>
        /// A name of the names given that none of them has: the name itself, or the name followed by the
        /// lowest number from 1 up.
        /// </summary>
        internal static string GetNextAvailable(string name, ICollection<string> names)
        {
            // Worked example: the name "Road" with names {"Road", "Road1"} tries "Road1", finds it
            // taken, and returns "Road2". The number is appended with no separator, and a name not
            // yet taken is returned unchanged.
            if (!names.Contains(name))
                return name;
            int number = 1;
            while (names.Contains(name + number))
                number++;
            return name + number;
        }
    }

    /// <summary>
    /// The horizontal alignments of a project.
    /// </summary>
    public class HorizontalAlignmentCollection : IEnumerable
    {
        /// <summary>
        /// The project every alignment of this collection belongs to; each HorizontalAlignment
        /// wrapper is given it along with its own pointer.
        /// </summary>
        unsafe readonly ALGproject* ProjectPointer;

        internal unsafe HorizontalAlignmentCollection(ALGproject* project)
        {
            ProjectPointer = project;
        }

        public virtual unsafe IEnumerator GetEnumerator()
        {
            List<HorizontalAlignment> alignments = new List<HorizontalAlignment>();
            // The list is built anew on each call from the engine's count and index lookups, so an
            // enumeration keeps the alignments that existed when it began.
            int count = scadSDK_cogoCountNumberOfHorizontals(ProjectPointer);
            for (int i = 0; i < count; i++)
                alignments.Add(new HorizontalAlignment(ProjectPointer, scadSDK_cogoGetHorizontalAlignment(ProjectPointer, i)));
            return alignments.GetEnumerator();
        }

        /// <summary>
        /// Adds an empty alignment, which becomes the active one.
        /// </summary>
        public unsafe HorizontalAlignment Add(string name, string description, string style)
        {
            IntPtr pName = Marshal.StringToHGlobalUni(name);
            IntPtr pDescription = Marshal.StringToHGlobalUni(description);
            IntPtr pStyle = Marshal.StringToHGlobalUni(style);
            ALGalign* alignment = null;
            // The engine returns the new alignment through the last argument. The three strings
            // are freed only after this call returns, because the engine reads them during it.
            int status = scadSDK_cogoAddHorizontalAlignment((char*)pName.ToPointer(), (char*)pDescription.ToPointer(), (char*)pStyle.ToPointer(), ProjectPointer, &alignment);
            Marshal.FreeHGlobal(pName);
            Marshal.FreeHGlobal(pDescription);
            Marshal.FreeHGlobal(pStyle);
            Error.CheckStandard(status);
            return new HorizontalAlignment(ProjectPointer, alignment);
        }

        public unsafe void Delete(HorizontalAlignment alignment)
        {
            Error.CheckStandard(scadSDK_cogoRemoveHorizontalAlignment(ProjectPointer, alignment.UnmanagedPointer));
        }

        /// <summary>
        /// The active alignment; null when the project has none.
        /// </summary>
        public unsafe HorizontalAlignment Active
        {
            get
            {
                ALGalign* alignment = scadSDK_cogoGetActiveHorizontalAlignment(ProjectPointer);
                // A null pointer from the engine means the project has no active alignment, so no
                // wrapper is built.
                return alignment == null ? null : new HorizontalAlignment(ProjectPointer, alignment);
            }
        }

        /// <summary>
        /// The name, or the name with the lowest number appended, that no alignment of the project has.
        /// </summary>
        public string GetNextAvailable(string name)
        {
            List<string> names = new List<string>();
            // Enumerating this collection reads each alignment's Name from the engine, one call
            // per alignment, before the shared name search runs.
            foreach (HorizontalAlignment alignment in this)
                names.Add(alignment.Name);
            return Alignment.GetNextAvailable(name, names);
        }
    }

    /// <summary>
    /// The turnout alignments of a project.
    /// </summary>
    public class TurnoutsCollection : IEnumerable
    {
        unsafe readonly ALGproject* ProjectPointer;

        internal unsafe TurnoutsCollection(ALGproject* project)
        {
            ProjectPointer = project;
        }

        public virtual unsafe IEnumerator GetEnumerator()
        {
            // Turnouts are wrapped as HorizontalAlignment objects of the same project, fetched by
            // index from 0 to the engine's turnout count minus 1.
            List<HorizontalAlignment> turnouts = new List<HorizontalAlignment>();
            int count = scadSDK_cogoCountNumberOfTurnouts(ProjectPointer);
            for (int i = 0; i < count; i++)
                turnouts.Add(new HorizontalAlignment(ProjectPointer, scadSDK_cogoGetTurnout(ProjectPointer, i)));
            return turnouts.GetEnumerator();
        }
    }

    /// <summary>
    /// Walks the elements of an engine alignment in order; elements of a kind that has no wrapper are null.
    /// </summary>
    public class AlignmentEnumerator : IEnumerator<AlignmentElement>
    {
        unsafe readonly ALGalign* AlignmentPointer;
        unsafe ALGele* ElementPointer;
        /// <summary>
        /// False until the first MoveNext, which tells MoveNext to ask for the first element
        /// instead of the one after ElementPointer.
        /// </summary>
        bool Started;

        internal unsafe AlignmentEnumerator(ALGalign* alignment)
        {
            AlignmentPointer = alignment;
        }

        public unsafe AlignmentElement Current
        {
            // A new wrapper is created on every read, so two reads of Current give distinct
            // objects for the same element.
            get { return AlignmentElement.Create(ElementPointer, AlignmentPointer); }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public unsafe bool MoveNext()
        {
            // Example: on an alignment of three elements, the first three calls return true with
            // the first, second and third element. The fourth call sets ElementPointer to null and
            // returns false.
            ElementPointer = Started ? scadSDK_cogoElementNext(ElementPointer) : scadSDK_cogoElementFirst(AlignmentPointer);
            Started = true;
            return ElementPointer != null;
        }

        public unsafe void Reset()
        {
            // Clearing both fields makes the next MoveNext start again from the first element.
            Started = false;
            ElementPointer = null;
        }

        /// <summary>
        /// The enumerator owns nothing, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public partial class HorizontalAlignment
    {
        internal unsafe HorizontalAlignment(ALGproject* project, ALGalign* pointer)
            : base(project, pointer)
        {
        }

        public unsafe double FirstStation
        {
            get
            {
                double station;
                // The engine writes the station of the alignment's start into station, and a
                // failing status raises before the value is returned.
                Error.CheckStandard(scadSDK_cogoGetInitialStationing(UnmanagedPointer, &station));
                return station;
            }
        }

        public unsafe void AddLineByPoints(Point3d start, Point3d end)
        {
            DPoint3d s, e;
            // CStructPoint is given the address of a stack DPoint3d for each point and its result
            // goes to the engine, so the structures only need to outlive this call.
            Error.CheckStandard(scadSDK_cogoAddLineByPoints(start.CStructPoint(&s), end.CStructPoint(&e), UnmanagedPointer));
        }

        /// <summary>
        /// An arc from start to end; a negative radius turns counterclockwise, and major asks for the arc of more
        /// than a half circle.
        /// </summary>
        public unsafe void AddCircularByPointsAndRadius(Point3d start, Point3d end, double radius, bool major)
        {
            DPoint3d s, e;
            // The engine takes major as an int: 1 for the arc of more than a half circle, 0
            // otherwise.
            Error.CheckStandard(scadSDK_cogoAddCircularByPointsAndRadius(start.CStructPoint(&s), end.CStructPoint(&e), radius, major ? 1 : 0, UnmanagedPointer));
        }

        /// <summary>
        /// A spiral from start to end; a negative radius turns counterclockwise, and 0 is a straight end.
        /// </summary>
        public unsafe void AddSpiralByTwoPointsLengthRadii(Point3d start, Point3d end, double length, double entranceRadius, double exitRadius,
            HorizontalSpiral.TypeEnum type)
        {
            DPoint3d s, e;
            // The spiral type goes to the engine as its integer value.
            Error.CheckStandard(scadSDK_cogoAddSpiralByTwoPointsLengthRadii(start.CStructPoint(&s), end.CStructPoint(&e), length, entranceRadius, exitRadius,
                (int)type, UnmanagedPointer));
        }
    }

    public partial class VerticalAlignment
    {
        internal unsafe VerticalAlignment(ALGproject* project, ALGalign* horizontal, ALGalign* vertical)
            : base(project, vertical)
        {
            // The base class is given only the vertical pointer, so the project and the parent
            // horizontal pointer are stored here too.
            Project = project;
            HorizontalPointer = horizontal;
            VerticalPointer = vertical;
        }
    }

    public partial class VerticalAlignmentCollection
    {
        private unsafe void UpdateAlignments()
        {
            // Cleared and refilled from the engine's count on each update, so wrappers made before
            // the update are no longer in the list.
            Alignments.Clear();
            int count = scadSDK_cogoCountNumberOfVerticals(ParentHorizontalAlignment);
            for (int i = 0; i < count; i++)
                Alignments.Add(new VerticalAlignment(Project, ParentHorizontalAlignment, scadSDK_cogoGetVerticalAlignment(ParentHorizontalAlignment, i)));
        }
    }

    public partial class CantAlignmentCollection
    {
        private unsafe void UpdateCollection()
        {
            Alignments.Clear();
            // Each cant alignment is fetched by index from the parent Alignment pointer and
            // wrapped together with it.
            int count = scadSDK_cogoCountNumberOfCantAlignments(Alignment);
            for (int i = 0; i < count; i++)
                Alignments.Add(new CantAlignment(Alignment, scadSDK_cogoGetCantAlignment(Alignment, i)));
        }
    }

    public partial class HorizontalEventBuffer
    {
        public virtual unsafe IEnumerator GetEnumerator()
        {
            // The event buffer is walked like any alignment, with a new enumerator per call that
            // starts before its first element.
            return new AlignmentEnumerator(scadSDK_cogoGetEventBuffer(HorizontalAlignmentPointer));
        }
    }

    public partial class VerticalEventBuffer
    {
        public virtual unsafe IEnumerator GetEnumerator()
        {
            return new AlignmentEnumerator(scadSDK_cogoGetEventBuffer(VerticalAlignmentPointer));
        }
    }

    public partial class StationEquationCollection
    {
        internal unsafe StationEquationCollection(ALGalign* horizontal)
        {
            HorizontalAlignment = horizontal;
            // The engine's equation buffer is fetched once here and kept for the life of the
            // collection.
            EquationBuffer = scadSDK_cogoGetStationEquations(horizontal);
        }
    }

    public partial class CogoPointBuffer
    {
        internal unsafe CogoPointBuffer(ALGproject* project)
        {
            ProjectPointer = project;
            // The point buffer is fetched once from the project and kept in Alignment.
            Alignment = scadSDK_cogoGetCogoBuffer(project);
        }

        /// <summary>
        /// The name, or the name with the lowest number appended, that no point of the buffer has.
        /// </summary>
        public string GetNextAvailable(string name)
        {
            List<string> names = new List<string>();
            foreach (CogoPoint point in this)
                names.Add(point.Name);
            // Cogo.Alignment is written out in full because this class has its own Alignment
            // member, which would otherwise hide the type.
            return Cogo.Alignment.GetNextAvailable(name, names);
        }
    }

    public partial class CurveSet
    {
        /// <summary>
        /// The first element of the set: the index-th run of elements between lines of the alignment.
        /// </summary>
        public AlignmentElement First
        {
            get { return Elements()[0]; }
        }

        public AlignmentElement Last
        {
            // Like First, this walks the whole alignment again on every read; Last is the final
            // element of the same run.
            get { List<AlignmentElement> elements = Elements(); return elements[elements.Count - 1]; }
        }

        private unsafe List<AlignmentElement> Elements()
        {
            // Runs are groups of consecutive elements that are not lines, and each line ends the
            // current run.
            List<List<AlignmentElement>> runs = new List<List<AlignmentElement>>();
            List<AlignmentElement> run = null;
            AlignmentEnumerator elements = new AlignmentEnumerator(_Horizontal);
            while (elements.MoveNext())
            {
                // Elements without a wrapper come back null, which is not a HorizontalLine, so
                // they join the current run.
                if (elements.Current is HorizontalLine)
                {
                    run = null;
                    continue;
                }
                if (run == null)
                    runs.Add(run = new List<AlignmentElement>());
                run.Add(elements.Current);
            }
            // Example: Line, Circle, Spiral, Line, Circle gives the runs [Circle, Spiral] and
            // [Circle], and _Index 1 returns [Circle]. An _Index past the last run makes the list
            // indexer throw ArgumentOutOfRangeException.
            return runs[_Index];
        }
    }
}
