// Stand-in for the native terrain engine that 005_BentleyCivilDTM drives (its DTM objects, meshes, edge lists,
// draped lines and features, reached through handles). It is a plain store: a terrain model keeps the points and
// features given to it and hands them back; it has no triangulation (no TIN, contours, volumes, drapes or filters),
// so whatever needs one ends in the engine's error status NoTriangulation. The engine's stored form of a model
// (memory blocks, raw handle tables, TIN objects) is not read: those imports yield no model.
using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace BcDTM
{
    public sealed class TerrainFeature
    {
        public long Id;
        public int Type;
        public long UserTag;
        public DPoint3d[] Points;
    }

    public sealed class TerrainModel
    {
        public readonly List<DPoint3d> Points = new List<DPoint3d>();
        public readonly List<TerrainFeature> Features = new List<TerrainFeature>();
        long m_nextId = 1;

        /// <summary>Always false: the stand-in builds no triangulation.</summary>
        public bool Triangulated { get { return false; } }

        public long AddFeature(int type, DPoint3d[] points, long userTag)
        {
            var feature = new TerrainFeature { Id = m_nextId++, Type = type, UserTag = userTag, Points = (DPoint3d[])points.Clone() };
            Features.Add(feature);
            return feature.Id;
        }

        /// <summary>Bytes held: 24 a point.</summary>
        public uint MemoryUsed
        {
            get
            {
                int points = Points.Count;
                foreach (TerrainFeature f in Features)
                    points += f.Points.Length;
                return (uint)(points * 24);
            }
        }
    }

    /// <summary>A triangle mesh: points and faces of 1-based point indices.</summary>
    public sealed class TerrainMesh
    {
        public readonly List<DPoint3d> Points = new List<DPoint3d>();
        public readonly List<int[]> Faces = new List<int[]>();
    }

    /// <summary>A line draped on the surface: its points with their code, distance and features.</summary>
    public sealed class DrapedLine
    {
        public readonly List<int> Codes = new List<int>();
        public readonly List<double> Distances = new List<double>();
        public readonly List<DPoint3d> Points = new List<DPoint3d>();
        public readonly List<long[]> FeatureIds = new List<long[]>();
    }

    /// <summary>Handles of engine objects, counted: an object goes when its last holder releases it.</summary>
    public static class TerrainEngine
    {
        public const int Success = 0;
        public const int Error = 1;
        public const int NoTriangulation = 2;

        sealed class Entry
        {
            public object Target;
            public int References;
        }

        static readonly Dictionary<long, Entry> s_objects = new Dictionary<long, Entry>();
        static long s_next = 1;

        /// <summary>A handle to a new object, held by nobody until AddReference.</summary>
        public static IntPtr Register(object target)
        {
            lock (s_objects)
            {
                long id = s_next++;
                s_objects[id] = new Entry { Target = target };
                return (IntPtr)id;
            }
        }

        public static IntPtr CreateModel() { return Register(new TerrainModel()); }

        public static void AddReference(IntPtr handle)
        {
            lock (s_objects)
            {
                Entry e;
                if (s_objects.TryGetValue((long)handle, out e))
                    e.References++;
            }
        }

        public static void Release(IntPtr handle)
        {
            lock (s_objects)
            {
                Entry e;
                if (s_objects.TryGetValue((long)handle, out e) && --e.References <= 0)
                    s_objects.Remove((long)handle);
            }
        }

        /// <summary>The object of a handle, or null for an unknown handle.</summary>
        public static T Get<T>(IntPtr handle) where T : class
        {
            lock (s_objects)
            {
                Entry e;
                return s_objects.TryGetValue((long)handle, out e) ? e.Target as T : null;
            }
        }

        public static string Message(int status)
        {
            switch (status)
            {
                case Success: return "Success.";
                case NoTriangulation: return "The terrain model is not triangulated: the terrain engine stand-in builds no triangulation.";
                default: return "The terrain engine failed (status " + status + ").";
            }
        }

        /// <summary>A model from the engine's stored form; the stand-in reads none.</summary>
        public static IntPtr Reconstitute(IntPtr memoryBlock, uint blockSize) { return IntPtr.Zero; }

        /// <summary>A model from the engine's raw tables; the stand-in reads none.</summary>
        public static IntPtr CreateFromHandles(IntPtr header, IntPtr features, IntPtr points, IntPtr nodes, IntPtr fLists, IntPtr cLists)
        {
            return IntPtr.Zero;
        }

        /// <summary>A model from a TIN object; the stand-in reads none.</summary>
        public static IntPtr FromTinObject(IntPtr tin) { return IntPtr.Zero; }
    }
}
