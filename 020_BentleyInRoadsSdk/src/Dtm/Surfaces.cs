/*
 * Wraps terrain-model data of the engine: surfaces, their features and triangles, feature filters,
 * surface totals and feature styles. Each object keeps the engine pointer or handle it came from.
 * Collections refill their lists by asking the engine for a count and fetching items by index from
 * 0 to count minus 1. A list therefore reflects the engine only as of its last update.
 */
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;

namespace Bentley.InRoads.Sdk.Dtm
{
    /// <summary>
    /// A terrain surface of the engine.
    /// </summary>
    public class Surface
    {
        private unsafe readonly CIVdtmsrf* SurfacePointer;

        internal unsafe Surface(CIVdtmsrf* surface)
        {
            SurfacePointer = surface;
        }

        internal unsafe CIVdtmsrf* UnmanagedPointer
        {
            get { return SurfacePointer; }
        }
    }

    /// <summary>
    /// A feature of a surface, by the engine's handle.
    /// </summary>
    public class Feature
    {
        private unsafe readonly void* FeatureHandle;

        internal unsafe Feature(void* feature)
        {
            FeatureHandle = feature;
        }
    }

    /// <summary>
    /// The feature filters of the engine.
    /// </summary>
    public class FeatureFilterCollection
    {
        private readonly int Count;

        internal FeatureFilterCollection()
        {
            // The count is read once at construction and never refreshed afterwards.
            Count = scadSDK_dtmCountNumberOfFeatureFilters();
        }
    }

    public partial class SurfaceCollection
    {
        private unsafe void UpdateSurfaces()
        {
            // Cleared and refilled on each update with new Surface wrappers, one per engine index.
            Surfaces.Clear();
            int count = scadSDK_dtmCountNumberOfSurfaces();
            for (int i = 0; i < count; i++)
                Surfaces.Add(new Surface(scadSDK_dtmGetSurface(i)));
        }
    }

    public partial class FeatureCollection
    {
        private unsafe void Update()
        {
            Features.Clear();
            // Features are counted and fetched per surface, using this collection's
            // SurfacePointer.
            int count = scadSDK_dtmCountNumberOfFeatures(SurfacePointer);
            for (int i = 0; i < count; i++)
                Features.Add(new Feature(scadSDK_dtmGetFeature(SurfacePointer, i)));
        }
    }

    public partial class TriangleCollection
    {
        private unsafe void Update()
        {
            // A new list replaces the old one instead of clearing it, so any code still holding
            // the previous list keeps the old triangles.
            Triangles = new List<Triangle>();
            int count = scadSDK_dtmCountNumberOfTriangles(SurfacePointer);
            for (int i = 0; i < count; i++)
                Triangles.Add(new Triangle(SurfacePointer, scadSDK_dtmGetTriangle(SurfacePointer, i)));
        }
    }

    public partial class SurfaceTotals
    {
        private unsafe int GetValue(TcivdtmsrfTotalsType total)
        {
            int value;
            // The engine writes the requested total through &value, and the status is checked
            // before the value is returned.
            Error.CheckStandard(scadSDK_dtmGetSurfaceTotal(SurfacePointer, total, &value));
            return value;
        }
    }

    public partial class FeatureStyleCollection
    {
        /// <summary>
        /// The name of the current style.
        /// </summary>
        public virtual unsafe object Current
        {
            get
            {
                // The 256-character buffer equals Alignment.TextSize in size; the style name must
                // end within it, and it is returned as a string typed object.
                char* name = stackalloc char[256];
                Error.CheckStandard(scadSDK_ftrGetStyle(UnmanagedPointer, Index, name, 256));
                return new string(name);
            }
        }
    }
}
