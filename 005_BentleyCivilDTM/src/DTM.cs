/*
 * Wraps a native terrain-model engine for managed callers. Small value types name features and
 * carry query results, while classes that hold native pointers expose meshes, edges, draped lines
 * and a TIN editor. DTMHelpers moves data across the boundary: it copies point sequences into
 * buffers obtained from bcMem_malloc, and it casts feature-type enums to and from int through
 * pointers. Mesh derives its list of unique edges lazily from its faces, and MeshFace maps its
 * 1-based point indices onto the 0-based ones that Mesh.GetPoint takes. The browsing criteria
 * classes inherit fence and cache settings from BrowsingCriteria and add per-query limits, each
 * with defaults set in its constructor.
 */
#pragma warning disable 1591  // Ignore "missing XML doc comments" warning .
#pragma warning disable 0108  // Ignore "The new keyword" warning for dispose.

#pragma warning disable 1634, 1691  // Stop SourceAnalyzer complaining about #pragma
#pragma warning disable SA1306  // Stop SourceAnalyzer complaining about field names starting with m_
#pragma warning disable SA1204  // Stop SourceAnalyzer complaining about ordering

//! @namespace Bentley.Civil.DTM

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Bentley.Civil.BCSystem.Base;
using Bentley.Civil.Geometry;
using Bentley.Exceptions;
using Bentley.Geometry;

namespace Bentley.Civil.DTM
{
    /// <summary>
    /// Wraps a 64-bit feature identifier as a value type, so default(DTMFeatureId) holds id 0.
    /// </summary>
    public struct DTMFeatureId
    {
        /// <summary>
        /// Raw identifier; the internal ID property exposes it to code in this assembly, while
        /// outside callers reach it only through ToString and FromString.
        /// </summary>
        private long m_id;

        internal DTMFeatureId(long id)
        {
            m_id = id;
        }

        internal long ID
        {
            get
            {
                return m_id;
            }
        }

        /// <summary>
        /// Formats the raw id as a decimal string, which is the form FromString reads back; for
        /// example, id 42 becomes "42" and then id 42 again.
        /// </summary>
        public override string ToString()
        {
            return m_id.ToString();
        }

        /// <summary>
        /// long.Parse throws ArgumentNullException for null, FormatException for text that isn't an
        /// integer, and OverflowException for values outside the range of long. Only integer
        /// strings within that range, such as those ToString produces, come back as an id.
        /// </summary>
        public static DTMFeatureId FromString(string @string)
        {
            return new DTMFeatureId(long.Parse(@string));
        }

        public static DTMFeatureId FromStorage(byte[] bytes)
        {
            return new DTMFeatureId(0L);
        }
    }

    /// <summary>
    /// Base for features that expose an identifier and a 64-bit user tag; each derived class
    /// decides where both values come from.
    /// </summary>
    public abstract class DTMFeature
    {
        public abstract DTMFeatureId Id
        {
            get;
        }

        public abstract long UserTag
        {
            get;
        }
    }

    public partial class DTMLinearFeature :
    DTMFeature
    {
        /// <summary>
        /// Native linear-feature pointer held by this wrapper.
        /// </summary>
        private unsafe IBcDTMLinearFeature* _dtmLinearFeature;

        public int ElementsCount
        {
            get
            {
                return 1;
            }
        }
    }

    public partial class DTMHelpers
    {
        /// <summary>
        /// Each enum/int writer dereferences its target pointer, so the target must be non-null and
        /// writable memory of the matching type.
        /// </summary>
        internal unsafe static void Copy(int* targetType, DTMFeatureType sourceType)
        {
            *targetType = (int)sourceType;
        }

        /// <summary>
        /// Casts without a range check, so an int with no named DTMFeatureType member is stored as
        /// that number.
        /// </summary>
        internal unsafe static void Copy(DTMFeatureType* targetType, int sourceType)
        {
            *targetType = (DTMFeatureType)sourceType;
        }

        internal unsafe static void Copy(int* targetType, DTMDynamicFeatureType sourceType)
        {
            *targetType = (int)sourceType;
        }

        /// <summary>
        /// As with the other int-to-enum overload, any integer is accepted and cast, whether or not
        /// DTMDynamicFeatureType names it.
        /// </summary>
        internal unsafe static void Copy(DTMDynamicFeatureType* targetType, int sourceType)
        {
            *targetType = (DTMDynamicFeatureType)sourceType;
        }

        /// <summary>
        /// Copies a point sequence into a newly allocated native buffer and returns the number of
        /// points. The sequence is enumerated twice, first to count and then to copy, so it must
        /// yield the same points in both passes because the buffer is sized from the first pass.
        /// The buffer comes from bcMem_malloc and is written to *targetPtPP. Nothing here frees it,
        /// so whoever holds that pointer is responsible for releasing it.
        /// </summary>
        internal unsafe static int Copy(_dPoint3d** targetPtPP, IEnumerable<DPoint3d> sourcePt)
        {
            // A null sequence yields a null buffer and a count of 0 instead of an exception. An
            // empty but non-null sequence still reaches the allocation, with a size of 0.
            if (sourcePt == null)
            {
                *targetPtPP = null;
                return 0;
            }

            // The first pass only counts. For example, three points give count 3 and an allocation
            // of 3 * sizeof(_dPoint3d) bytes.
            int count = 0;
            using (IEnumerator<DPoint3d> counter = sourcePt.GetEnumerator())
            {
                while (counter.MoveNext())
                {
                    count++;
                }
            }

            *targetPtPP = (_dPoint3d*)bcMem_malloc((uint)(count * sizeof(_dPoint3d)));

            // index advances in step with the enumeration, so the k-th point lands at *targetPtPP
            // + k.
            int index = 0;
            foreach (DPoint3d sourcePoint in sourcePt)
            {
                // The foreach variable is read-only and can't be passed by ref, so it is copied
                // into a local before the ref overload is called.
                DPoint3d point = sourcePoint;
                Copy(*targetPtPP + index, ref point);
                index++;
            }

            // Returns the count from the first pass, which is the number of elements the buffer
            // was sized for.
            return count;
        }

        /// <summary>
        /// Array variant: allocates room for exactly nPoint points and copies sourcePt[0] through
        /// sourcePt[nPoint - 1]. nPoint must not exceed sourcePt.Length, or the indexer throws
        /// IndexOutOfRangeException. sourcePt must be non-null whenever nPoint is above 0. Nothing
        /// is returned, because the caller already knows the count.
        /// </summary>
        internal unsafe static void Copy(_dPoint3d** targetPtPP, DPoint3d[] sourcePt, int nPoint)
        {
            *targetPtPP = (_dPoint3d*)bcMem_malloc((uint)(nPoint * sizeof(_dPoint3d)));
            for (int i = 0; i < nPoint; i++)
            {
                // Pointer arithmetic on _dPoint3d* steps by one whole point per i, not by one
                // byte.
                Copy(*targetPtPP + i, ref sourcePt[i]);
            }
        }

        /// <summary>
        /// Copies a native point into a managed one field by field; sourcePt must be a valid,
        /// non-null pointer.
        /// </summary>
        internal unsafe static void Copy(ref DPoint3d targetPt, _dPoint3d* sourcePt)
        {
            targetPt.X = sourcePt->x;
            targetPt.Y = sourcePt->y;
            targetPt.Z = sourcePt->z;
        }

        /// <summary>
        /// Reverse of the previous overload: writes the managed X, Y and Z into the native x, y and
        /// z fields.
        /// </summary>
        internal unsafe static void Copy(_dPoint3d* targetPt, ref DPoint3d sourcePt)
        {
            targetPt->x = sourcePt.X;
            targetPt->y = sourcePt.Y;
            targetPt->z = sourcePt.Z;
        }
    }

    /// <summary>
    /// Holds a native DTM pointer for editing and exposes m_featurePoints as SelectedFeaturePoints.
    /// </summary>
    public class DTMTinEditor :
    IDisposable
    {
        /// <summary>
        /// SelectedFeaturePoints returns this array itself, so callers share it rather than getting
        /// a copy. It stays null until something assigns it.
        /// </summary>
        private DPoint3d[] m_featurePoints;

        /// <summary>
        /// Native DTM handed in by the internal constructor. Reading it through NativeDTM turns a
        /// null pointer into an exception instead of a dereference.
        /// </summary>
        private unsafe IBcDTM* m_nativeDtm;

        private void ReleaseResources()
        {
        }

        public DPoint3d[] SelectedFeaturePoints
        {
            get
            {
                return m_featurePoints;
            }
        }

        internal unsafe DTMTinEditor(IBcDTM* nativeDtm)
        {
            m_nativeDtm = nativeDtm;
        }

        /// <summary>
        /// A null m_nativeDtm produces an ArgumentNullException named "m_nativeDtm". The exception
        /// is passed through ThrowingPolicy.Apply, and the object Apply returns is what gets
        /// thrown.
        /// </summary>
        private unsafe IBcDTM* NativeDTM
        {
            get
            {
                IBcDTM* nativeDtm = m_nativeDtm;
                if (nativeDtm == null)
                {
                    throw ThrowingPolicy.Apply(new ArgumentNullException("m_nativeDtm"));
                }

                return nativeDtm;
            }
        }

        /// <summary>
        /// disposing is true when called from the public Dispose. The U1 attribute marshals the
        /// bool as a single byte across interop. When disposing is false, nothing is released here.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        /// <summary>
        /// Releases through Dispose(true), then tells the garbage collector not to run a finalizer
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class DTMDrapedLinearElementPoint
    {
        private DTMDrapedLinearElementPointCode m_code;
        private double m_distanceAlong;
        private DPoint3d m_coordinates;
        /// <summary>
        /// FeatureIds returns this array itself, so callers see, and can modify, the stored ids.
        /// </summary>
        private DTMFeatureId[] m_featureIds;

        public DTMDrapedLinearElementPointCode Code
        {
            get
            {
                return m_code;
            }
        }

        public double DistanceAlong
        {
            get
            {
                return m_distanceAlong;
            }
        }

        public DPoint3d Coordinates
        {
            get
            {
                return m_coordinates;
            }
        }

        public DTMFeatureId[] FeatureIds
        {
            get
            {
                return m_featureIds;
            }
        }
    }

    /// <summary>
    /// Enumerable view of a native draped line; the points are produced by
    /// DTMDrapedLinearElementPointEnumerator, which is given m_dtmDrapedLine.
    /// </summary>
    public class DTMDrapedLinearElement :
    IEnumerable<DTMDrapedLinearElementPoint>
    {
        private unsafe IBcDTMDrapedLine* m_dtmDrapedLine;

        /// <summary>
        /// Non-generic enumeration goes IEnumerable.GetEnumerator, then this virtual, then the
        /// generic GetEnumerator. Overriding this method changes only non-generic enumeration,
        /// while overriding GetEnumerator changes both.
        /// </summary>
        internal virtual IEnumerator GetEnumeratorInternal()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumeratorInternal();
        }

        /// <summary>
        /// Each call creates a new enumerator over the same native line, so separate or nested
        /// loops keep independent positions.
        /// </summary>
        public virtual unsafe IEnumerator<DTMDrapedLinearElementPoint> GetEnumerator()
        {
            return new DTMDrapedLinearElementPointEnumerator(m_dtmDrapedLine);
        }
    }

    public partial class DTMDrapedLinearElementPointEnumerator :
    IEnumerator<DTMDrapedLinearElementPoint>
    {
        /// <summary>
        /// Same native line pointer as the owning DTMDrapedLinearElement; m_index tracks the
        /// position within it.
        /// </summary>
        private unsafe IBcDTMDrapedLine* m_dtmDrapedLine;
        private int m_index;

        /// <summary>
        /// The non-generic Current forwards to the typed Current, so both views report the same
        /// point.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// -1 positions the cursor before the first point, following the IEnumerator convention
        /// that MoveNext is called before Current is read.
        /// </summary>
        public virtual void Reset()
        {
            m_index = -1;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Undirected edge between two 1-based mesh point indices. BuildEdges always stores the lower
    /// index in Vertex1, or the same index twice when a face repeats a point.
    /// </summary>
    internal class MeshEdge
    {
        public int Vertex1;
        public int Vertex2;

        public MeshEdge(int vertex1, int vertex2)
        {
            Vertex1 = vertex1;
            Vertex2 = vertex2;
        }
    }

    /// <summary>
    /// One face of a Mesh; it keeps the mesh's point indices for its corners and resolves them to
    /// coordinates through the owning mesh.
    /// </summary>
    public class MeshFace :
    IDisposable
    {
        /// <summary>
        /// 1-based point indices into m_mesh, one per corner. BuildEdges reads positions 0, 1 and 2
        /// of each face.
        /// </summary>
        private int[] m_indices;
        private Mesh m_mesh;

        private void ReleaseResources()
        {
        }

        /// <summary>
        /// Keeps the indices array it is given rather than a copy, so later changes to that array
        /// show through this face.
        /// </summary>
        internal MeshFace(Mesh mesh, int[] indices)
        {
            m_mesh = mesh;
            m_indices = indices;
        }

        /// <summary>
        /// index selects a corner, and the stored 1-based point index is shifted to the 0-based
        /// index GetPoint takes. For example, with indices {5, 2, 9}, GetCoordinates(1) calls
        /// m_mesh.GetPoint(1) and GetCoordinates(2) calls GetPoint(8).
        /// </summary>
        public DPoint3d GetCoordinates(int index)
        {
            return m_mesh.GetPoint(m_indices[index] - 1);
        }

        /// <summary>
        /// Returns the raw 1-based index, unlike GetCoordinates, which subtracts one.
        /// </summary>
        public int GetMeshPointIndex(int index)
        {
            return m_indices[index];
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class Mesh :
    IDisposable
    {
        /// <summary>
        /// Native mesh pointer, released through ReleaseNativeMesh on both disposal paths.
        /// </summary>
        private unsafe IBcDTMMesh* m_mesh;
        /// <summary>
        /// Number of distinct edges found by BuildEdges. It is only meaningful after BuildEdges has
        /// run, which EdgeCount ensures.
        /// </summary>
        private int m_edgeCount;

        // Edges are built on demand from Faces
        private MeshEdge[] m_edges;

        /// <summary>
        /// Managed disposal path: frees the native mesh, then suppresses finalization.
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeMesh();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Collects each undirected edge of the faces exactly once. For every face it walks the
        /// corner pairs 0→1, 1→2 and 2→0 and orders each pair as (low, high). It adds high to the
        /// adjacency list for low only if it isn't already there, counting each new entry. For
        /// example, faces (3,1,2) and (1,4,2) give the pairs 1–3, 1–2, 2–3, 1–4, 2–4 and 1–2 again;
        /// the repeat is skipped, leaving five edges.
        /// </summary>
        private void BuildEdges()
        {
            // A non-null m_edges means the list is already built. An empty array also counts as
            // built, so a mesh without faces is scanned only once.
            if (m_edges != null)
            {
                return;
            }

            // Point indices are 1-based, so the highest index equals PointCount.
            ArrayList[] adjacency = new ArrayList[PointCount + 1];
            // Reset before counting, so the array allocated below matches the number of unique
            // pairs added.
            m_edgeCount = 0;

            for (int faceIndex = 0; faceIndex < FaceCount; faceIndex++)
            {
                // Seeds previous with corner 0, so the first pair walked is corner 0 to corner 1.
                int previous = GetFace(faceIndex).GetMeshPointIndex(0);
                for (int corner = 0; corner < 3; corner++)
                {
                    // corner < 2 ? corner + 1 : 0 wraps the third step back to corner 0, closing
                    // the triangle. Only corners 0, 1 and 2 of a face are read.
                    int current = GetFace(faceIndex).GetMeshPointIndex(corner < 2 ? corner + 1 : 0);
                    // Ordering the pair makes (a, b) and (b, a) the same key, so an edge shared by
                    // two faces is stored once. When both ends are equal, low and high are that
                    // same index.
                    int low = previous < current ? previous : current;
                    int high = previous < current ? current : previous;

                    // Lists are created only for vertices that start an edge, so unused slots stay
                    // null and the second pass skips them.
                    if (adjacency[low] == null)
                    {
                        adjacency[low] = new ArrayList();
                    }

                    // ArrayList.Contains compares the boxed ints by value with a linear scan, so
                    // each check costs time in proportion to the neighbours already listed for
                    // low.
                    if (!adjacency[low].Contains(high))
                    {
                        adjacency[low].Add(high);
                        m_edgeCount++;
                    }

                    previous = current;
                }
            }

            // The flattened order is by ascending low vertex, then by first appearance. For the
            // two faces above, m_edges becomes 1–3, 1–2, 1–4, 2–3, 2–4.
            m_edges = new MeshEdge[m_edgeCount];
            int edgeIndex = 0;
            // Scans every slot, including slot 0, which stays null when all indices start at 1.
            for (int vertex = 0; vertex < adjacency.Length; vertex++)
            {
                if (adjacency[vertex] == null)
                {
                    continue;
                }

                foreach (object neighbour in adjacency[vertex])
                {
                    // Unboxes the stored neighbour. edgeIndex ends equal to m_edgeCount, because
                    // each list entry was counted once when it was added.
                    m_edges[edgeIndex++] = new MeshEdge(vertex, (int)neighbour);
                }
            }
        }

        /// <summary>
        /// The first read triggers BuildEdges; later reads return the cached count.
        /// </summary>
        public int EdgeCount
        {
            get
            {
                BuildEdges();
                return m_edgeCount;
            }
        }

        /// <summary>
        /// index runs from 0 to EdgeCount - 1. Both 1-based vertex indices are shifted down by one
        /// for GetPoint, and each call returns a new two-point array.
        /// </summary>
        public DPoint3d[] GetEdge(int index)
        {
            BuildEdges();
            DPoint3d[] points = new DPoint3d[2];
            points[0] = GetPoint(m_edges[index].Vertex1 - 1);
            points[1] = GetPoint(m_edges[index].Vertex2 - 1);
            return points;
        }

        /// <summary>
        /// When disposing is false, only the native mesh is released. The true path also suppresses
        /// finalization inside ReleaseResources.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
            else
            {
                ReleaseNativeMesh();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class Edges :
    IDisposable
    {
        /// <summary>
        /// Native edges pointer, freed through ReleaseNativeEdges on both disposal paths.
        /// </summary>
        private unsafe IBcDTMEdges* m_edges;

        /// <summary>
        /// Managed disposal path: frees the native edges, then suppresses finalization.
        /// </summary>
        private void ReleaseResources()
        {
            ReleaseNativeEdges();
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
            else
            {
                ReleaseNativeEdges();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Read-only record of a feature's id, type and user tag. Any value other than the default
    /// comes from the internal constructor.
    /// </summary>
    public struct DTMFeatureInfo
    {
        private DTMFeatureId m_dtmFeatureId;
        private DTMFeatureType m_dtmFeatureType;
        private long m_dtmUserTag;

        internal DTMFeatureInfo(DTMFeatureId dtmFeatureId, DTMFeatureType dtmFeatureType, long dtmUserTag)
        {
            m_dtmFeatureId = dtmFeatureId;
            m_dtmFeatureType = dtmFeatureType;
            m_dtmUserTag = dtmUserTag;
        }

        public DTMFeatureType DtmFeatureType
        {
            get
            {
                return m_dtmFeatureType;
            }
        }

        public DTMFeatureId DtmFeatureId
        {
            get
            {
                return m_dtmFeatureId;
            }
        }

        public long DtmUserTag
        {
            get
            {
                return m_dtmUserTag;
            }
        }
    }

    /// <summary>
    /// Reports a duplicate point through its Z value and the type, id and user tag of the feature
    /// involved, all exposed as read-only properties.
    /// </summary>
    public class DTMDuplicatePointError
    {
        private double m_Z;

        private DTMFeatureType m_dtmFeatureType;

        private DTMFeatureId m_dtmFeatureId;

        private long m_dtmUserTag;

        public double Z
        {
            get
            {
                return m_Z;
            }
        }

        public DTMFeatureType DtmFeatureType
        {
            get
            {
                return m_dtmFeatureType;
            }
        }

        public DTMFeatureId DtmFeatureId
        {
            get
            {
                return m_dtmFeatureId;
            }
        }

        public long DtmUserTag
        {
            get
            {
                return m_dtmUserTag;
            }
        }
    }

    /// <summary>
    /// Reports where two features cross: the XY intersection, plus each feature's type, id, segment
    /// offset, elevation and distance.
    /// </summary>
    public class DTMCrossingFeatureError
    {
        private double m_intersectionX;
        private double m_intersectionY;

        // First feature
        private DTMFeatureType m_dtmFeatureType1;

        private DTMFeatureId m_dtmFeatureId1;

        private int m_segmentOfset1;

        private double m_elevation1;

        private double m_distance1;

        // Second feature
        private DTMFeatureType m_dtmFeatureType2;

        private DTMFeatureId m_dtmFeatureId2;

        private int m_segmentOfset2;

        private double m_elevation2;

        private double m_distance2;

        /// <summary>
        /// Builds a fresh DPoint2d from the two stored coordinates on every read. Elevations are
        /// reported separately for each feature.
        /// </summary>
        public DPoint2d IntersectionPointXY
        {
            get
            {
                DPoint2d point = default(DPoint2d);
                point.x = m_intersectionX;
                point.y = m_intersectionY;
                return point;
            }
        }

        public DTMFeatureType TypeOfFeature1
        {
            get
            {
                return m_dtmFeatureType1;
            }
        }

        public DTMFeatureId IdOfFeature1
        {
            get
            {
                return m_dtmFeatureId1;
            }
        }

        public int SegmentOfsetOnFeature1
        {
            get
            {
                return m_segmentOfset1;
            }
        }

        public double ElevationOnFeature1
        {
            get
            {
                return m_elevation1;
            }
        }

        public double DistanceOnFeature1
        {
            get
            {
                return m_distance1;
            }
        }

        public DTMFeatureType TypeOfFeature2
        {
            get
            {
                return m_dtmFeatureType2;
            }
        }

        public DTMFeatureId IdOfFeature2
        {
            get
            {
                return m_dtmFeatureId2;
            }
        }

        public int SegmentOfsetOnFeature2
        {
            get
            {
                return m_segmentOfset2;
            }
        }

        public double ElevationOfFeature2
        {
            get
            {
                return m_elevation2;
            }
        }

        public double DistanceOnFeature2
        {
            get
            {
                return m_distance2;
            }
        }
    }

    /// <summary>
    /// Read-only cut and fill totals. The constructor takes balanceArea before area, while the
    /// properties list Area before BalanceArea, so callers must match arguments by name, not by
    /// position.
    /// </summary>
    public class CutFillResult
    {
        private double _cutVolume;
        private double _fillVolume;
        private double _balanceArea;
        private double _area;

        public double CutVolume
        {
            get
            {
                return _cutVolume;
            }
        }

        public double FillVolume
        {
            get
            {
                return _fillVolume;
            }
        }

        public double Area
        {
            get
            {
                return _area;
            }
        }

        public double BalanceArea
        {
            get
            {
                return _balanceArea;
            }
        }

        internal CutFillResult(double cutVolume, double fillVolume, double balanceArea, double area)
        {
            _cutVolume = cutVolume;
            _fillVolume = fillVolume;
            _balanceArea = balanceArea;
            _area = area;
        }
    }

    public class VolumePolygon
    {
        private DPoint3d[] _points;

        public DPoint3d[] Points
        {
            get
            {
                return _points;
            }
        }

        /// <summary>
        /// NumPoints reads Points.Length, so Points must be non-null before it is read.
        /// </summary>
        public int NumPoints
        {
            get
            {
                return _points.Length;
            }
        }
    }

    /// <summary>
    /// Read-only volume report: cut, fill, balance and area totals, from and to areas, cell usage,
    /// and the polygons involved.
    /// </summary>
    public class VolumeResult
    {
        private double _cutVolume;
        private double _fillVolume;
        private double _balanceVolume;
        private double _areaVolume;
        private double _fromArea;
        private double _toArea;
        private int _numCellsUsed;
        private double _cellArea;
        private VolumePolygon[] _volumePolygons;

        public double CutVolume
        {
            get
            {
                return _cutVolume;
            }
        }

        public double FillVolume
        {
            get
            {
                return _fillVolume;
            }
        }

        public double AreaVolume
        {
            get
            {
                return _areaVolume;
            }
        }

        public double BalanceVolume
        {
            get
            {
                return _balanceVolume;
            }
        }

        public double FromArea
        {
            get
            {
                return _fromArea;
            }
        }

        public double ToArea
        {
            get
            {
                return _toArea;
            }
        }

        public int NumCellsUsed
        {
            get
            {
                return _numCellsUsed;
            }
        }

        public double CellArea
        {
            get
            {
                return _cellArea;
            }
        }

        /// <summary>
        /// Reads VolumePolygons.Length, so VolumePolygons must be non-null before it is read.
        /// </summary>
        public int NumVolumePolygons
        {
            get
            {
                return _volumePolygons.Length;
            }
        }

        public VolumePolygon[] VolumePolygons
        {
            get
            {
                return _volumePolygons;
            }
        }
    }

    public class SlopeAreaResult
    {
        private double _area;

        public double Area
        {
            get
            {
                return _area;
            }
        }

        internal SlopeAreaResult(double area)
        {
            _area = area;
        }
    }

    /// <summary>
    /// Entry of VolumeCriteria.RangeTable. Callers set Low and High, and Cut and Fill stay 0 until
    /// SetCutFillValues stores results.
    /// </summary>
    public class VolumeRange
    {
        private double m_low;
        private double m_high;

        // Results
        private double m_cut;

        private double m_fill;

        public VolumeRange(double low, double high)
        {
            m_low = low;
            m_high = high;
        }

        public double Low
        {
            get
            {
                return m_low;
            }

            set
            {
                m_low = value;
            }
        }

        public double High
        {
            get
            {
                return m_high;
            }

            set
            {
                m_high = value;
            }
        }

        public double Cut
        {
            get
            {
                return m_cut;
            }
        }

        public double Fill
        {
            get
            {
                return m_fill;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can write the results; outside callers see Cut
        /// and Fill as read-only.
        /// </summary>
        internal void SetCutFillValues(double cut, double fill)
        {
            m_cut = cut;
            m_fill = fill;
        }
    }

    public class FilterResult
    {
        private int m_numPointsBefore;
        private int m_numPointsAfter;
        private double m_filterReduction;

        public int NumberOfPointsAfterFiltering
        {
            get
            {
                return m_numPointsAfter;
            }
        }

        public int NumberOfPointsBeforeFiltering
        {
            get
            {
                return m_numPointsBefore;
            }
        }

        public double FilterReduction
        {
            get
            {
                return m_filterReduction;
            }
        }

        /// <summary>
        /// Stores the point counts and the reduction figure exactly as passed in; nothing here
        /// checks that they agree with each other.
        /// </summary>
        internal FilterResult(int numPointsBefore, int numPointsAfter, double filterReduction)
        {
            m_numPointsBefore = numPointsBefore;
            m_numPointsAfter = numPointsAfter;
            m_filterReduction = filterReduction;
        }
    }

    public class TinFilterCriteria
    {
        private FilterOption m_filterOption;
        private bool m_reinsertOption;
        private double m_zTolerance;

        public double ZTolerance
        {
            get
            {
                return m_zTolerance;
            }

            set
            {
                m_zTolerance = value;
            }
        }

        public FilterOption Option
        {
            get
            {
                return m_filterOption;
            }

            set
            {
                m_filterOption = value;
            }
        }

        public bool ReinsertOption
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_reinsertOption;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_reinsertOption = value;
            }
        }

        /// <summary>
        /// Defaults: Fine filtering, reinsertion on, and a Z tolerance of 0.25.
        /// </summary>
        public TinFilterCriteria()
        {
            m_filterOption = FilterOption.Fine;
            m_reinsertOption = true;
            m_zTolerance = 0.25;
        }
    }

    public class TileFilterCriteria
    {
        private int m_maxTilePoints;
        private int m_maxTileDivide;
        private double m_tileLength;
        private double m_zTolerance;

        public double ZTolerance
        {
            get
            {
                return m_zTolerance;
            }

            set
            {
                m_zTolerance = value;
            }
        }

        public int MaxTilePoints
        {
            get
            {
                return m_maxTilePoints;
            }

            set
            {
                m_maxTilePoints = value;
            }
        }

        public int MaxTileDivide
        {
            get
            {
                return m_maxTileDivide;
            }

            set
            {
                m_maxTileDivide = value;
            }
        }

        public double TileLength
        {
            get
            {
                return m_tileLength;
            }

            set
            {
                m_tileLength = value;
            }
        }

        /// <summary>
        /// Defaults: 5 tile points, 5 divisions, tile length 0.0, and a Z tolerance of 0.25.
        /// </summary>
        public TileFilterCriteria()
        {
            m_maxTilePoints = 5;
            m_maxTileDivide = 5;
            m_tileLength = 0.0;
            m_zTolerance = 0.25;
        }
    }

    public class CrossingFeaturesBrowsingCriteria
    {
        /// <summary>
        /// Stored and returned by reference, so later changes the caller makes to the array are
        /// seen here.
        /// </summary>
        private DTMFeatureType[] m_featureList;

        public DTMFeatureType[] FeatureTypes
        {
            get
            {
                return m_featureList;
            }

            set
            {
                m_featureList = value;
            }
        }
    }

    public class SlopeIndicatorsBrowsingCriteria
    {
        private double _majorInterval;
        private double _minorInterval;

        public double MajorInterval
        {
            get
            {
                return _majorInterval;
            }

            set
            {
                _majorInterval = value;
            }
        }

        public double MinorInterval
        {
            get
            {
                return _minorInterval;
            }

            set
            {
                _minorInterval = value;
            }
        }

        public SlopeIndicatorsBrowsingCriteria(double majorInterval, double minorInterval)
        {
            _majorInterval = majorInterval;
            _minorInterval = minorInterval;
        }
    }

    public class PathTracingCriteria
    {
    }

    public class LineTracingCriteria
    {
    }

    /// <summary>
    /// Fence and cache settings inherited by each specific browsing criteria class.
    /// </summary>
    public class BrowsingCriteria
    {
        private DPoint3d[] _fencePoints;
        private DTMFenceOption _fenceOption;
        private DTMFenceType _fenceType;
        private int _cacheSize;

        ///<summary>
        /// Sets the fence to a block.</summary>
        /// <param name="value"> Block Fence range.</param>
        public void SetFenceToBlock(DRange3d value)
        {
            // Builds a closed rectangle in XY: the four corners counter-clockwise from Low, plus a
            // repeat of the first. For example, Low (0,0) and High (10,20) give (0,0), (10,0),
            // (10,20), (0,20), (0,0). Every Z is 0, so the range's Z extent is dropped.
            DPoint3d[] points = new DPoint3d[5];
            points[0].x = value.Low.x;
            points[0].y = value.Low.y;
            points[0].z = 0.0;
            points[1].x = value.High.x;
            points[1].y = value.Low.y;
            points[1].z = 0.0;
            points[2].x = value.High.x;
            points[2].y = value.High.y;
            points[2].z = 0.0;
            points[3].x = value.Low.x;
            points[3].y = value.High.y;
            points[3].z = 0.0;
            points[4] = points[0];
            // Assigning through the setter means the stored fence is a copy of this local array.
            FencePoints = points;
            // Setting a block fence also switches the option to Overlap, replacing any option set
            // earlier.
            _fenceOption = DTMFenceOption.Overlap;
            _fenceType = DTMFenceType.Block;
        }

        ///<summary>
        /// The size of the point cache to use when browsing for data. 
        /// Increasing this value can increase browsing performance since 
        /// data is read in chunks rather than a single point at a time.</summary>
        public int CacheSize
        {
            get
            {
                return _cacheSize;
            }

            set
            {
                _cacheSize = value;
            }
        }

        ///<summary> Gets/Sets Fence points.</summary>
        public DPoint3d[] FencePoints
        {
            get
            {
                return _fencePoints;
            }

            // Null clears the fence. Any other array is copied, so later edits to the caller's
            // array don't change the fence. The getter returns the stored copy itself, so edits
            // made through it do.
            set
            {
                if (value == null)
                {
                    _fencePoints = null;
                    return;
                }

                DPoint3d[] points = new DPoint3d[value.Length];
                _fencePoints = points;
                value.CopyTo(points, 0);
            }
        }

        ///<summary> Gets/Sets Fence option.</summary>
        public DTMFenceOption FenceOption
        {
            get
            {
                return _fenceOption;
            }

            set
            {
                _fenceOption = value;
            }
        }

        ///<summary> Gets/Sets Fence type.</summary>
        public DTMFenceType FenceType
        {
            get
            {
                return _fenceType;
            }

            set
            {
                _fenceType = value;
            }
        }

        /// <summary>
        /// Defaults: an Internal Shape fence with no points and a cache size of 10000.
        /// </summary>
        public BrowsingCriteria()
        {
            _fenceOption = DTMFenceOption.Internal;
            _fenceType = DTMFenceType.Shape;
            _fencePoints = null;
            _cacheSize = 10000;
        }
    }

    public class PointsBrowsingCriteria :
    BrowsingCriteria
    {
        private int m_maxPoints;
        private PointSelection m_pointOption;

        public int MaxPoints
        {
            get
            {
                return m_maxPoints;
            }

            set
            {
                m_maxPoints = value;
            }
        }

        public PointSelection SelectionOption
        {
            get
            {
                return m_pointOption;
            }

            set
            {
                m_pointOption = value;
            }
        }

        /// <summary>
        /// Defaults: at most 10000 points, with AllPoints selection.
        /// </summary>
        public PointsBrowsingCriteria()
        {
            m_maxPoints = 10000;
            m_pointOption = PointSelection.AllPoints;
        }
    }

    public class LinearFeaturesBrowsingCriteria :
    BrowsingCriteria
    {
        private int m_maxSpots;

        public int MaxSpots
        {
            get
            {
                return m_maxSpots;
            }

            set
            {
                m_maxSpots = value;
            }
        }

        public LinearFeaturesBrowsingCriteria()
        {
            m_maxSpots = 10000;
        }
    }

    public class PointFeaturesBrowsingCriteria :
    BrowsingCriteria
    {
        /// <summary>
        /// Backs the MaxPoints property despite its name; it defaults to 10000.
        /// </summary>
        private int m_maxSpots;

        public int MaxPoints
        {
            get
            {
                return m_maxSpots;
            }

            set
            {
                m_maxSpots = value;
            }
        }

        public PointFeaturesBrowsingCriteria()
        {
            m_maxSpots = 10000;
        }
    }

    public class DynamicFeaturesBrowsingCriteria :
    BrowsingCriteria
    {
        private int m_maxSpots;

        public int MaxSpots
        {
            get
            {
                return m_maxSpots;
            }

            set
            {
                m_maxSpots = value;
            }
        }

        public DynamicFeaturesBrowsingCriteria()
        {
            m_maxSpots = 10000;
        }
    }

    public class TriangleMeshBrowsingCriteria :
    BrowsingCriteria
    {
        /// <summary>
        /// Triangle limit, defaulting to 50000 in the constructor.
        /// </summary>
        private int m_maxTriangles;

        public int MaxTriangles
        {
            get
            {
                return m_maxTriangles;
            }

            set
            {
                m_maxTriangles = value;
            }
        }

        public TriangleMeshBrowsingCriteria()
        {
            m_maxTriangles = 50000;
        }
    }

    public class VolumeCriteria :
    BrowsingCriteria
    {
        /// <summary>
        /// RangeTable and VolumePolygon are stored by reference, unlike FencePoints, which is
        /// copied.
        /// </summary>
        private VolumeRange[] m_volumeRange;
        private DPoint3d[] m_volumePolygon;

        public VolumeRange[] RangeTable
        {
            get
            {
                return m_volumeRange;
            }

            set
            {
                m_volumeRange = value;
            }
        }

        public DPoint3d[] VolumePolygon
        {
            get
            {
                return m_volumePolygon;
            }

            set
            {
                m_volumePolygon = value;
            }
        }

        /// <summary>
        /// Length reads VolumePolygon.Length, so VolumePolygon must be assigned first; the
        /// constructor leaves it null.
        /// </summary>
        public int Length
        {
            get
            {
                return m_volumePolygon.Length;
            }
        }

        public VolumeCriteria()
        {
        }
    }

    public class CatchmentsBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class LowPointsBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class HighPointsBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class RidgeLinesBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class SumpLinesBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class TrianglesBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class TriangleEdgesBrowsingCriteria :
    BrowsingCriteria
    {
    }

    public class AnalyzingBrowsingCriteria :
    BrowsingCriteria
    {
        private bool _polygonizedResult;
        /// <summary>
        /// Holds the List copy made by the setter, not the sequence that was assigned.
        /// </summary>
        private IEnumerable<DoubleRange> _doubleRange;

        public bool PolygonizedResult
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _polygonizedResult;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _polygonizedResult = value;
            }
        }

        public IEnumerable<DoubleRange> DoubleRange
        {
            get
            {
                return _doubleRange;
            }

            // Copying into a new List takes a snapshot: a lazy sequence is evaluated once here,
            // and later changes to a source list don't show through. Assigning null makes the List
            // constructor throw ArgumentNullException.
            set
            {
                _doubleRange = new List<DoubleRange>(value);
            }
        }
    }

    public class ContoursBrowsingCriteria :
    BrowsingCriteria
    {
        private bool _useOnlyContourValues;
        private double _zLow;
        private double _zHigh;
        private double _baseElevation;
        private double _interval;
        private double _linearSmoothingFactor;
        private double _splineSmoothingFactor;
        private int _splineDensification;
        /// <summary>
        /// Stored and returned by reference, like the feature list of the crossing criteria.
        /// </summary>
        private double[] _contourValues;
        private DTMContourSmoothingMethod _smoothingOption;

        public double ZLow
        {
            get
            {
                return _zLow;
            }

            set
            {
                _zLow = value;
            }
        }

        public double ZHigh
        {
            get
            {
                return _zHigh;
            }

            set
            {
                _zHigh = value;
            }
        }

        public bool UseOnlyContourValues
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _useOnlyContourValues;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _useOnlyContourValues = value;
            }
        }

        public double BaseElevation
        {
            get
            {
                return _baseElevation;
            }

            set
            {
                _baseElevation = value;
            }
        }

        public double Interval
        {
            get
            {
                return _interval;
            }

            set
            {
                _interval = value;
            }
        }

        public DTMContourSmoothingMethod SmoothingOption
        {
            get
            {
                return _smoothingOption;
            }

            set
            {
                _smoothingOption = value;
            }
        }

        public double LinearSmoothingFactor
        {
            get
            {
                return _linearSmoothingFactor;
            }

            set
            {
                _linearSmoothingFactor = value;
            }
        }

        public double SplineSmoothingFactor
        {
            get
            {
                return _splineSmoothingFactor;
            }

            set
            {
                _splineSmoothingFactor = value;
            }
        }

        public int SplineDensification
        {
            get
            {
                return _splineDensification;
            }

            set
            {
                _splineDensification = value;
            }
        }

        public double[] ContourValues
        {
            get
            {
                return _contourValues;
            }

            set
            {
                _contourValues = value;
            }
        }

        /// <summary>
        /// Only the interval comes from the caller. Smoothing defaults to None, with factors 0.3
        /// and 2.5 and densification 5, and there are no explicit contour values. ZLow starts above
        /// ZHigh, at 1e+10 against -1e+10.
        /// </summary>
        public ContoursBrowsingCriteria(double interval)
        {
            _smoothingOption = DTMContourSmoothingMethod.None;
            _zLow = 1e+10;
            _zHigh = -1e+10;
            _baseElevation = 0.0;
            _interval = interval;
            _linearSmoothingFactor = 0.3;
            _splineSmoothingFactor = 2.5;
            _splineDensification = 5;
            _contourValues = null;
            _useOnlyContourValues = false;
        }
    }

    /// <summary>
    /// This class provides the results for how a point is draped on a 
    /// given DTM
    /// </summary>
    public class DTMDrapedPoint
    {
        /// <summary>
        /// _elevation supplies the Z of Coordinates, while _point supplies only X and Y.
        /// </summary>
        private double _elevation;
        private double _slope;
        private double _aspect;
        private DPoint3d[] _triangle;
        private int _drapedType;
        private DPoint3d _point;

        /// <summary>
        /// Casts the stored int without a range check, so a value with no named member comes back
        /// as that number.
        /// </summary>
        public DTMDrapedPointCode Code
        {
            get
            {
                return (DTMDrapedPointCode)_drapedType;
            }
        }

        /// <summary>
        /// Gets Slope value.
        /// <para/> The Slope should only be considered valid if the 
        /// Code property returns DTMDrapedPointCode::Triangle.
        /// </summary>
        public double Slope
        {
            // Slope falls back to 0.0 for any code other than Triangle, so a 0.0 result needs a
            // check of Code to tell a level triangle from an invalid result.
            get
            {
                if (Code == DTMDrapedPointCode.Triangle)
                {
                    return _slope;
                }

                return 0.0;
            }
        }

        /// <summary>
        /// Gets Aspect value.
        /// <para/> The Aspect should only be considered valid if the 
        /// Code property returns DTMDrapedPointCode::Triangle.
        /// </summary>
        public double Aspect
        {
            get
            {
                // Same guard as Slope: returns 0.0 unless Code is Triangle.
                if (Code == DTMDrapedPointCode.Triangle)
                {
                    return _aspect;
                }

                return 0.0;
            }
        }

        /// <summary>
        /// Gets X,Y, and Elevated Z for the Draped Point.
        /// Code usage:
        /// <NL> Triangle = This is a point inside a triangle.The slope, aspect and the draped triangle are valid.
        /// The Z value is the elevation of the point on the triangle.</NL>
        /// <NL> PointOrSide = The point lies on a boundary.  The Z value is the elevation of 
        /// the closest point in the DTM.</NL>
        /// </summary>
        public DPoint3d Coordinates
        {
            // Takes X and Y from the stored point and Z from the elevation. For any code other
            // than Triangle or PointOrSide, Z is forced to 0. For example, point (5, 7) with
            // elevation 12.3 gives (5, 7, 12.3) for Triangle and (5, 7, 0) for any other code
            // outside those two.
            get
            {
                DPoint3d point = new DPoint3d(_point.X, _point.Y, _elevation);
                switch (Code)
                {
                    case DTMDrapedPointCode.Triangle:
                    case DTMDrapedPointCode.PointOrSide:
                        break;
                    default:
                        point.Z = 0.0;
                        break;
                }

                return point;
            }
        }

        public DPoint3d[] Triangle
        {
            // Returns the stored array itself when Code is Triangle, and null for any other code.
            get
            {
                if (Code == DTMDrapedPointCode.Triangle)
                {
                    return _triangle;
                }

                return null;
            }
        }

        /// <summary>
        /// Keeps the triangle array by reference. drapedType is stored as an int and converted only
        /// when Code is read.
        /// </summary>
        internal DTMDrapedPoint(double elevation, double slope, double aspect, DPoint3d[] triangle, int drapedType, DPoint3d point)
        {
            _elevation = elevation;
            _slope = slope;
            _aspect = aspect;
            _triangle = triangle;
            _drapedType = drapedType;
            _point = point;
        }
    }
}
