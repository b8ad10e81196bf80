/*
 * Connects the managed terrain-model classes to TerrainEngine. Each wrapper keeps a typed pointer,
 * casts it to IntPtr for TerrainEngine.Get to reach the engine object, and pairs AddReference when
 * taking the pointer with Release when letting go. DTM adds points and features through that
 * model, then feeds the model's reported memory use into the garbage collector's memory pressure.
 * Browsing dynamic features and filtering first require a triangulated model and throw the
 * engine's error otherwise. The draped-line enumerator, mesh and feature wrappers look their
 * engine object up again on every property access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.Geometry;
using BcDTM;

namespace Bentley.Civil.DTM
{
    // The terrain engine's objects as this part points to them, and the members that reach the engine
    // (stubs/BcDTM). A pointer to an engine object holds its handle; nothing here reads through it.

    [StructLayout(LayoutKind.Sequential)]
    public struct _dPoint3d
    {
        public double x;
        public double y;
        public double z;
    }

    /// <summary>
    /// These structs only give the pointers distinct types. The code casts the pointer values
    /// themselves to IntPtr and never reads m_handle.
    /// </summary>
    public struct IBcDTM { IntPtr m_handle; }
    public struct IBcDTMInput { IntPtr m_handle; }
    public struct IBcDTMDrapedLine { IntPtr m_handle; }
    public struct IBcDTMMesh { IntPtr m_handle; }
    public struct IBcDTMEdges { IntPtr m_handle; }
    public struct IBcDTMSpot { IntPtr m_handle; }
    public struct IBcDTMLinearFeature { IntPtr m_handle; }
    public struct IBcDTMComplexLinearFeature { IntPtr m_handle; }
    public struct BC_DTM_OBJ { IntPtr m_handle; }

    public partial class DTM
    {
        /// <summary>An empty terrain model.</summary>
        public unsafe DTM() : this((IBcDTM*)TerrainEngine.CreateModel())
        {
        }

        internal unsafe DTM(IBcDTM* nativeDtm)
        {
            // A reference is taken before the pointer is stored, and ReleaseNativeDtm gives it
            // back. The input pointer is the same address under the input type.
            TerrainEngine.AddReference((IntPtr)nativeDtm);
            m_nativeDtm = nativeDtm;
            m_nativeDtmInput = (IBcDTMInput*)nativeDtm;
        }

        unsafe TerrainModel Model
        {
            // The model is looked up through TerrainEngine.Get on every access rather than cached
            // in a field.
            get { return TerrainEngine.Get<TerrainModel>((IntPtr)NativeDTM); }
        }

        unsafe void ReleaseNativeDtm()
        {
            // A second call finds the pointer cleared and returns at once, so Release runs only
            // once per model.
            if (m_nativeDtm == null)
                return;
            // This removes the pressure added by CheckMemoryPressure. Zeroing m_memoryUsed keeps
            // it from being removed twice.
            if (m_memoryUsed > 0)
                GC.RemoveMemoryPressure(m_memoryUsed);
            m_memoryUsed = 0;
            TerrainEngine.Release((IntPtr)m_nativeDtm);
            m_nativeDtm = null;
            m_nativeDtmInput = null;
            m_disposed = true;
        }

        /// <summary>Tells the collector how much engine memory this model holds.</summary>
        void CheckMemoryPressure()
        {
            // Only the change since the last check is added or removed, so the collector's total
            // stays equal to m_memoryUsed. Example: recorded 1000, now 1500 adds 500; later 1200
            // removes 300 and records 1200. The branches keep each unsigned subtraction from going
            // below zero.
            uint used = Model.MemoryUsed;
            if (used > m_memoryUsed)
                GC.AddMemoryPressure(used - m_memoryUsed);
            else if (used < m_memoryUsed)
                GC.RemoveMemoryPressure(m_memoryUsed - used);
            m_memoryUsed = used;
        }

        void CheckIsTriangulated()
        {
            // An untriangulated model passes NoTriangulation to CheckForErrorStatus, which throws
            // unless that code equals Success.
            if (!Model.Triangulated)
                DTMException.CheckForErrorStatus(TerrainEngine.NoTriangulation);
        }

        void Added()
        {
            // Every add method calls this afterwards, but pressure is updated only while
            // m_autoUpdateMemoryPressure is set.
            if (m_autoUpdateMemoryPressure)
                CheckMemoryPressure();
        }

        public void AddPoint(DPoint3d point)
        {
            Model.Points.Add(point);
            Added();
        }

        public void AddPoints(DPoint3d[] points)
        {
            Model.Points.AddRange(points);
            Added();
        }

        public DTMFeatureId AddPointFeature(DPoint3d[] points, long userTag)
        {
            // The engine's id is wrapped in a DTMFeatureId. The overloads below default the user
            // tag to 0 and put a single point into a one-element array.
            DTMFeatureId id = new DTMFeatureId(Model.AddFeature((int)DTMFeatureType.PointFeature, points, userTag));
            Added();
            return id;
        }

        public DTMFeatureId AddPointFeature(DPoint3d[] points) { return AddPointFeature(points, 0); }
        public DTMFeatureId AddPointFeature(DPoint3d point, long userTag) { return AddPointFeature(new[] { point }, userTag); }
        public DTMFeatureId AddPointFeature(DPoint3d point) { return AddPointFeature(new[] { point }, 0); }

        /// <summary>Calls the delegate with each feature of the type, until it returns false.</summary>
        public void BrowseLinearFeatures(LinearFeaturesBrowsingCriteria criteria, DTMFeatureType featureType, LinearFeaturesBrowsingDelegate hdlP, object oArg)
        {
            if (criteria == null)
                throw new ArgumentNullException("criteria");
            if (hdlP == null)
                throw new ArgumentNullException("hdlP");
            // The loop runs over a ToArray snapshot of the features, so the list may change during
            // the callbacks without breaking the loop. Each call gets a new cloned points array,
            // so writing to that array does not alter the feature's own array.
            foreach (TerrainFeature f in Model.Features.ToArray())
                if (f.Type == (int)featureType && !hdlP(new DTMFeatureInfo(new DTMFeatureId(f.Id), featureType, f.UserTag), (DPoint3d[])f.Points.Clone(), oArg))
                    break;
        }

        /// <summary>Triangles and edges come from the triangulation; the engine stand-in has none to give.</summary>
        void BrowseDynamicFeatures(BrowsingCriteria criteria, DTMDynamicFeatureType featureType, DynamicFeaturesBrowsingDelegate hdlP, object oArg)
        {
            CheckIsTriangulated();
        }

        // The filters work on the triangulation.
        public FilterResult TinFilterPoints(TinFilterCriteria criteria) { return Filter(criteria); }
        public FilterResult TileFilterPoints(TileFilterCriteria criteria) { return Filter(criteria); }
        public FilterResult TinFilterSinglePointPointFeatures(TinFilterCriteria criteria) { return Filter(criteria); }
        public FilterResult TileFilterSinglePointPointFeatures(TileFilterCriteria criteria) { return Filter(criteria); }

        FilterResult Filter(object criteria)
        {
            // A null criteria throws before the triangulation is checked.
            if (criteria == null)
                throw new ArgumentNullException("criteria");
            CheckIsTriangulated();
            return null;
        }

        /// <summary>
        /// These helpers pass their pointer arguments to the engine as IntPtr and cast the returned
        /// handle back to a model pointer.
        /// </summary>
        static unsafe IBcDTM* BcDTM_reconstituteFromDTMObject(sbyte* memoryBlock, uint blockSize)
        {
            return (IBcDTM*)TerrainEngine.Reconstitute((IntPtr)memoryBlock, blockSize);
        }

        static unsafe IBcDTM* BcDTM_createFromHandles(void* header, void* features, void* points, void* nodes, void* fLists, void* cLists)
        {
            return (IBcDTM*)TerrainEngine.CreateFromHandles((IntPtr)header, (IntPtr)features, (IntPtr)points, (IntPtr)nodes, (IntPtr)fLists, (IntPtr)cLists);
        }

        static unsafe IBcDTM* BcDTM_dtmFromTinObject(BC_DTM_OBJ* tin)
        {
            return (IBcDTM*)TerrainEngine.FromTinObject((IntPtr)tin);
        }

        /// <summary>
        /// The uint size is cast to int unchecked, so a size above int.MaxValue becomes negative.
        /// Memory from AllocHGlobal is freed with Marshal.FreeHGlobal.
        /// </summary>
        static unsafe void* malloc(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }
    }

    public partial class DTMHelpers
    {
        static unsafe void* bcMem_malloc(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }
    }

    public partial class DTMException
    {
        /// <summary>Throws the engine's error for a status other than success.</summary>
        internal static void CheckForErrorStatus(int status)
        {
            // The status fills both code arguments of the exception, alongside the engine's
            // message for that status.
            if (status != TerrainEngine.Success)
                throw new DTMException(status, status, TerrainEngine.Message(status));
        }
    }

    public partial class DTMLinearFeature
    {
        /// <summary>
        /// Id and UserTag resolve the feature from the handle on each read. The two wrappers below
        /// work the same way.
        /// </summary>
        unsafe TerrainFeature Feature { get { return TerrainEngine.Get<TerrainFeature>((IntPtr)_dtmLinearFeature); } }
        public override DTMFeatureId Id { get { return new DTMFeatureId(Feature.Id); } }
        public override long UserTag { get { return Feature.UserTag; } }
    }

    public partial class DTMComplexLinearFeature
    {
        unsafe TerrainFeature Feature { get { return TerrainEngine.Get<TerrainFeature>((IntPtr)_DTMComplexLinearFeature); } }
        public override DTMFeatureId Id { get { return new DTMFeatureId(Feature.Id); } }
        public override long UserTag { get { return Feature.UserTag; } }
    }

    public partial class DTMSpot
    {
        unsafe TerrainFeature Feature { get { return TerrainEngine.Get<TerrainFeature>((IntPtr)_dtmSpot); } }
        public override DTMFeatureId Id { get { return new DTMFeatureId(Feature.Id); } }
        public override long UserTag { get { return Feature.UserTag; } }
    }

    public partial class DTMDrapedLinearElementPoint
    {
        internal DTMDrapedLinearElementPoint(DTMDrapedLinearElementPointCode code, double distanceAlong, DPoint3d coordinates, DTMFeatureId[] featureIds)
        {
            m_code = code;
            m_distanceAlong = distanceAlong;
            m_coordinates = coordinates;
            m_featureIds = featureIds;
        }
    }

    public partial class DTMDrapedLinearElementPointEnumerator
    {
        internal unsafe DTMDrapedLinearElementPointEnumerator(IBcDTMDrapedLine* dtmDrapedLine)
        {
            // The enumerator holds its own reference on the draped line until ReleaseResources.
            TerrainEngine.AddReference((IntPtr)dtmDrapedLine);
            m_dtmDrapedLine = dtmDrapedLine;
            // Starting at -1 means the first MoveNext lands on point 0.
            m_index = -1;
        }

        unsafe DrapedLine Line { get { return TerrainEngine.Get<DrapedLine>((IntPtr)m_dtmDrapedLine); } }

        public virtual DTMDrapedLinearElementPoint Current
        {
            get
            {
                DrapedLine line = Line;
                // This reads the code, distance, point and feature ids at m_index from the line's
                // parallel lists. It is meaningful only after MoveNext has returned true.
                return new DTMDrapedLinearElementPoint((DTMDrapedLinearElementPointCode)line.Codes[m_index], line.Distances[m_index], line.Points[m_index],
                    Array.ConvertAll(line.FeatureIds[m_index], id => new DTMFeatureId(id)));
            }
        }

        public virtual bool MoveNext()
        {
            DrapedLine line = Line;
            // The pre-increment tests 0 < Count on the first call, so an empty line returns false
            // at once. A null line also ends the enumeration.
            return line != null && ++m_index < line.Points.Count;
        }

        unsafe void ReleaseResources()
        {
            TerrainEngine.Release((IntPtr)m_dtmDrapedLine);
            m_dtmDrapedLine = null;
        }
    }

    public partial class Mesh
    {
        /// <summary>
        /// When Get returns null, an empty TerrainMesh stands in, so PointCount and FaceCount read
        /// 0 instead of throwing.
        /// </summary>
        unsafe TerrainMesh Native { get { return TerrainEngine.Get<TerrainMesh>((IntPtr)m_mesh) ?? new TerrainMesh(); } }

        public int PointCount { get { return Native.Points.Count; } }
        public int FaceCount { get { return Native.Faces.Count; } }

        /// <summary>The point at a 0-based index.</summary>
        public DPoint3d GetPoint(int index) { return Native.Points[index]; }

        public MeshFace GetFace(int index) { return new MeshFace(this, Native.Faces[index]); }

        unsafe void ReleaseNativeMesh()
        {
            // Clearing the pointer after Release stops this wrapper from naming the engine object
            // again.
            TerrainEngine.Release((IntPtr)m_mesh);
            m_mesh = null;
        }
    }

    public partial class Edges
    {
        unsafe void ReleaseNativeEdges()
        {
            TerrainEngine.Release((IntPtr)m_edges);
            m_edges = null;
        }
    }
}
